/*
 * Protobuf reply that holds only a Result flag and ErrorMsg text, with no numeric code field,
 * unlike the TFAdjust replies.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    [Serializable]
    [ProtoContract]
    public class TradeRtnRsp
    {
        /// <summary>
        /// 优先使用Result 来判断是否成功
        /// </summary>
        [ProtoMember(1)]
        public bool Result { get; set; }
        /// <summary>
        /// 真正返回的错误消息存在这
        /// </summary>
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
