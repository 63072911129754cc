/*
 * Protobuf message for closing option position OptionID by hand at FilledPrice and FilledQunatity.
 * It also carries the underlying's last, previous close and previous settlement prices, the
 * option's previous settlement, CloseVol, an end value and the trade day.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    /// <summary>
    /// 手动平仓请求
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class OptionManualCloseReq : ICloneable
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public int OptionID { get; set; }

        [ProtoMember(3)]
        public int UserID { get; set; }

        [ProtoMember(4)]
        public decimal FilledPrice { get; set; }

        [ProtoMember(5)]
        public decimal FilledQunatity { get; set; }

        [ProtoMember(6)]
        public decimal UnderlyingLast { get; set; }

        [ProtoMember(7)]
        public decimal UnderlyingPreClose { get; set; }

        [ProtoMember(8)]
        public decimal UnderlyingPreSettlement { get; set; }

        [ProtoMember(9)]
        public decimal OptionPreSettlement { get; set; }

        [ProtoMember(10)]
        public decimal CloseVol { get; set; }

        /// <summary>
        /// TradeDay uses tag 12 and EndValue uses tag 11 despite their order here; only the tag
        /// numbers decide which wire field each one is.
        /// </summary>
        [ProtoMember(12)]
        public string TradeDay { get; set; } = string.Empty;

        [ProtoMember(11)]
        public decimal EndValue { get; set; }


        [ProtoMember(13)]
        public string SessionToken { get; set; } = string.Empty;

        /// <summary>
        /// Shallow copy; all members are value types or strings, so the copy is independent of the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
