/*
 * Protobuf message describing one child order of an algo parent. It links AlgoOrderID to the
 * child's ClOrderID, ReportClOrderID and BrokerOrderID, and repeats the account, book, user,
 * engine and strategy IDs together with symbol, side, position action, price type, price and
 * quantity. No property has an initializer, so on a new instance the string fields are null and
 * the numeric ones are zero.
 */
using ProtoBuf;
using OMSData.Enums;
using System;
namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class AlgoSubOrderReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string AlgoOrderID { get; set; }

        [ProtoMember(3)]
        public string ReportClOrderID { get; set; }

        [ProtoMember(4)]
        public string BrokerOrderID { get; set; }

        [ProtoMember(5)]
        public decimal Price { get; set; }

        [ProtoMember(6)]
        public decimal Quantity { get; set; }

        [ProtoMember(7)]
        public EPriceType PriceType { get; set; }

        [ProtoMember(8)]
        public string Remarks { get; set; }

        [ProtoMember(9)]
        public string SessionToken { get; set;}

        [ProtoMember(10)]
        public int AccountID { get; set; }

        [ProtoMember(11)]
        public int SubAccountID { get; set; }

        [ProtoMember(12)]
        public int BookID { get; set; }

        [ProtoMember(13)]
        public int UserID { get; set; }

        [ProtoMember(14)]
        public int AlgoEngineID { get; set; }

        [ProtoMember(15)]
        public int StrategyID { get; set; }

        /// <summary>
        /// ClOrderID uses tag 16 and ReportClOrderID uses tag 3, so the two are separate fields on
        /// the wire.
        /// </summary>
        [ProtoMember(16)]
        public string ClOrderID { get; set; }

        [ProtoMember(17)]
        public string Symbol { get; set; }

        [ProtoMember(18)]
        public EOrderSide Side { get; set; }

        [ProtoMember(19)]
        public EPositionAction PositionAction { get; set; }
    }
}
