/*
 * Protobuf message for exercising option position OptionID for a user. It carries the exercise
 * quantity, the underlying's last, previous close and previous settlement prices, the option's
 * previous settlement, an end value, the trade day and a ClOrderID. TradeDay, ClOrderID and
 * SessionToken start as empty strings.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    /// <summary>
    /// 期权到基差后行权请求
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class OptionExerciseReq : ICloneable
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public int OptionID { get; set; }

        [ProtoMember(3)]
        public int UserID { get; set; }

        /// <summary>
        /// 用户当前行权价，目前等同标的最新价，但可以不一样
        /// </summary>
        [ProtoMember(4)]
        public decimal UnderlyingLast { get; set; }

        /// <summary>
        /// 行权数量
        /// </summary>
        [ProtoMember(5)]
        public decimal ExersizeQuantity { get; set; }

        [ProtoMember(6)]
        public decimal UnderlyingPreClose { get; set; }

        [ProtoMember(7)]
        public decimal UnderlyingPreSettlement { get; set; }

        [ProtoMember(8)]
        public decimal OptionPreSettlement { get; set; }

        [ProtoMember(9)]
        public string TradeDay { get; set; } = string.Empty;

        [ProtoMember(10)]
        public decimal EndValue { get; set; }

        [ProtoMember(11)]
        public string ClOrderID { get; set; } = string.Empty;

        [ProtoMember(12)]
        public string SessionToken { get; set; } = string.Empty;

        /// <summary>
        /// MemberwiseClone gives a shallow copy; because the members are decimals, ints and
        /// strings, the copy and the original share nothing mutable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
