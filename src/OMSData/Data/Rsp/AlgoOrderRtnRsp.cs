/*
 * Protobuf-serializable reply for an algo parent order: a success flag and error text, tags 1 and
 * 2.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 算法母单返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class AlgoOrderRtnRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
