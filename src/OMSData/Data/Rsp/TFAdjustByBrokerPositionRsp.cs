/*
 * Protobuf reply carrying a result flag, an error message and an integer code that is zero on a
 * new instance; it has the same layout as TFAdjustByBrokerCreditRsp.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    [Serializable]
    [ProtoContract]
    public class TFAdjustByBrokerPositionRsp
    {
        /// <summary>
        /// 处理结果
        /// </summary>
        [ProtoMember(1)]
        public bool Result { get; set; }
        /// <summary>
        /// 返回的错误消息
        /// </summary>
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 返回代码
        /// </summary>
        [ProtoMember(3)]
        public int ErrorCode { get; set; } = 0;
    }
}
