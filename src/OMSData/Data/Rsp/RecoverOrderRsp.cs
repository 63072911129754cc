/*
 * Protobuf-serializable reply pairing a provider name with a list of OrderReq objects taken from
 * the request namespace.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

using OMSData.Data.Req;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 收容账户订单返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class RecoverOrderRsp
    {
        [ProtoMember(1)]
        public string Provider { get; set; }
        [ProtoMember(2)]
        public List<OrderReq> OrderReqs { get; set; }
    }
}
