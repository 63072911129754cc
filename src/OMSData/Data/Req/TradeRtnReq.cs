/*
 * Protobuf message describing a trade, tagged 1 to 13. It names the order by BelongSystem and
 * ClOrderID and the trade by BrokerTradeID. It carries the filled quantity and price together with
 * several option and underlying prices, volumes and an end value. Every numeric member is decimal
 * and is 0 unless set.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class TradeRtnReq
    {
        #region property
        [ProtoMember(1)]
        public string BelongSystem
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string ClOrderID
        {
            get;
            set;
        }

        [ProtoMember(3)]
        public string BrokerTradeID
        {
            get;
            set;
        }

        [ProtoMember(4)]
        public decimal FilledQty
        {
            get;
            set;
        }

        [ProtoMember(5)]
        public decimal FilledPrice
        {
            get;
            set;
        }

        [ProtoMember(6)]
        public string SessionToken
        {
            get;
            set;
        }

        /// <summary>
        /// OptionPreSettlement, UnderlyingPreSettlement and UnderlyingPreClose also appear on
        /// OrderReq, at tags 27 to 29 there and 7 to 9 here. Tag numbers are therefore not shared
        /// between the two messages.
        /// </summary>
        [ProtoMember(7)]
        public decimal OptionPreSettlement
        {
            get;
            set;
        }

        [ProtoMember(8)]
        public decimal UnderlyingPreSettlement
        {
            get;
            set;
        }

        [ProtoMember(9)]
        public decimal UnderlyingPreClose
        {
            get;
            set;
        }

        [ProtoMember(10)]
        public decimal UnderlyingLast
        {
            get;
            set;
        }

        [ProtoMember(11)]
        public decimal LastOpenVol
        {
            get;
            set;
        }

        [ProtoMember(12)]
        public decimal LastCloseVol
        {
            get;
            set;
        }

        [ProtoMember(13)]
        public decimal EndValue
        {
            get;
            set;
        }
        #endregion
    }
}
