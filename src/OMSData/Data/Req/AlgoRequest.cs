/*
 * Protobuf message carrying a full algo parent order: the owning account, sub-account, book and
 * user IDs, the symbol, side, position action and price settings, a quantity and an amount, and
 * the strategy name with free-form parameters. The numbered ProtoMember tags, not the declaration
 * order, define the wire format, so each tag has to keep its number once senders and receivers
 * share it.
 */
using ProtoBuf;
using OMSData.Enums;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class AlgoOrderReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string SessionToken { get; set; }

        [ProtoMember(3)]
        public int AccountID { get; set; }

        [ProtoMember(4)]
        public int SubAccountID { get; set; }

        [ProtoMember(5)]
        public int BookID { get; set; }

        [ProtoMember(6)]
        public int UserID { get; set; }

        [ProtoMember(7)]
        public string Basket { get; set; } = string.Empty;

        [ProtoMember(8)]
        public string AlgoOrderID { get; set; }

        [ProtoMember(9)]
        public string Symbol { get; set; }

        [ProtoMember(10)]
        public EOrderSide Side { get; set; }

        [ProtoMember(11)]
        public EPositionAction PositionAction { get; set; }

        /// <summary>
        /// A new instance defaults to EPriceType.MKT unless the sender sets another price type.
        /// </summary>
        [ProtoMember(12)]
        public EPriceType PriceType { get; set; } = EPriceType.MKT;

        [ProtoMember(13)]
        public decimal Price { get; set; }

        [ProtoMember(14)]
        public decimal Quantity { get; set; }

        [ProtoMember(15)]
        public decimal Amount { get; set; }

        [ProtoMember(16)]
        public bool QuantityMode { get; set; }

        [ProtoMember(17)]
        public string StrategyName { get; set; }

        /// <summary>
        /// Params has no initializer, so a freshly constructed request holds null here until the
        /// sender assigns a dictionary.
        /// </summary>
        [ProtoMember(18)]
        public Dictionary<string, string> Params { get; set; }

        [ProtoMember(19)]
        public string Provider { get; set; } = string.Empty;

        /// <summary>
        /// StrategyID and AlgoEngineID are set to zero, the same as the int default, so a new
        /// instance reads zero for both.
        /// </summary>
        [ProtoMember(20)]
        public int StrategyID { get; set; } = 0;

        [ProtoMember(21)]
        public int AlgoEngineID { get; set; } = 0;

        /// <summary>
        /// SymbolExch 带交易所前缀的代码，例如SHFE.au2208 SHFE.ag2212，需要保证WindSetCodeNameMap数据不缺失
        /// </summary>
        [ProtoMember(22)]
        public string SymbolExch { get; set; } = string.Empty;

        /// <summary>
        /// Exchange 用于向AlgoSession传递交易所字段，例如上交所 sh  深交所 sz
        /// </summary>
        [ProtoMember(23)]
        public string Exchange { get; set; } = string.Empty;

        [ProtoMember(24)]
        public string TradeDay { get; set; } = string.Empty;

        [ProtoMember(25)]
        public string BrokerTaskID { get; set; } = string.Empty;
    }
}
