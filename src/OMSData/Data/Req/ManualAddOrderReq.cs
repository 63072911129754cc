/*
 * Protobuf message for entering an order by hand. It carries the owning account, sub-account, book
 * and user IDs, the symbol and exchange, the price, condition and option types, side and position
 * action, the filled price and quantity, an initial price, and the last open and close volumes.
 * The tag numbers, not the declaration order, fix the wire layout.
 */
using ProtoBuf;
using OMSData.Enums;
using System;


namespace OMSData.Data.Req
{
    /// <summary>
    /// 手工新增订单请求
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class ManualAddOrderReq
    { 
        [ProtoMember(1)]
        public string SessionToken { get; set; }

        [ProtoMember(2)]
        public int AccountID { get; set; }

        /// <summary>
        /// SubAccountID is set to zero, the same as the int default, so an omitted value reads as
        /// zero.
        /// </summary>
        [ProtoMember(3)]
        public int SubAccountID { get; set; } = 0;

        [ProtoMember(4)]
        public int BookID { get; set; }

        [ProtoMember(5)]
        public int UserID { get; set; }

        [ProtoMember(6)]
        public string Symbol { get; set; }
        /// <summary>
        /// Exchange and Remarks start as empty strings, while Symbol and BelongSystem have no
        /// initializer and start as null.
        /// </summary>
        [ProtoMember(7)]
        public string Exchange { get; set; } = string.Empty;
        [ProtoMember(8)]
        public EPriceType PriceType { get; set; }

        [ProtoMember(9)]
        public EConditionType ConditionType { get; set; }

        [ProtoMember(10)]
        public EOrderSide Side { get; set; }

        [ProtoMember(11)]
        public EPositionAction PositionAction { get; set; }

        /// <summary>
        /// 期权的开仓平仓类型
        /// </summary>
        [ProtoMember(12)]
        public EOptionAction OptionAction { get; set; }

        [ProtoMember(13)]
        public string BelongSystem { get; set; }

        [ProtoMember(14)]
        public decimal FilledPrice { get; set; }

        [ProtoMember(15)]
        public decimal FilledQunatity { get; set; }

        [ProtoMember(16)]
        public decimal InitialPrice { get; set; }

        /// <summary>
        /// OptionPreSettlement is text, not a number, and starts as "NA" on a new instance, so a
        /// reader that parses it as a number has to allow for that marker.
        /// </summary>
        [ProtoMember(17)]
        public string OptionPreSettlement { get; set; } = "NA";

        [ProtoMember(18)]
        public decimal LastOpenVol { get; set; }

        [ProtoMember(19)]
        public decimal LastCloseVol { get; set; }

        [ProtoMember(20)]
        public string Remarks { get; set; } = string.Empty;
    }
}
