/*
 * Protobuf-serializable reply pairing a provider name with a list of AlgoOrderReq objects from the
 * request namespace rather than Order records.
 */
using OMSData.Data.Req;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 收容账户挂单返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class RecoverAlgoOrderRsp
    {
        [ProtoMember(1)]
        public string Provider { get; set; }
        [ProtoMember(2)]
        public List<AlgoOrderReq> AlgoOrderReqs { get; set; }
    }
}
