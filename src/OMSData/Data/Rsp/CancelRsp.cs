/*
 * Protobuf-serializable reply to a cancel request: a boolean result and a CancelBrokerOrderID
 * string, tags 1 and 2.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 撤单请求返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class CancelRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }
        [ProtoMember(2)]
        public string CancelBrokerOrderID { get; set; }
    }
}
