/*
 * Protobuf-serializable reply for an algo child order with a success flag, error text and a client
 * order ID that starts as an empty string.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 算法子单返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class AlgoSubOrderRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
        [ProtoMember(3)]
        public string ClOrderID { get; set; } = String.Empty;
    }
}
