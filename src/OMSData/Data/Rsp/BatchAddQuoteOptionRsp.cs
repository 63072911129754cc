/*
 * Protobuf-serializable reply to a batch quote submission, carrying a success flag and an error
 * message.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 报价返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class BatchAddQuoteOptionRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
