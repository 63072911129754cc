/*
 * Holds one book's limit and usage figures for a trading day, keyed by account, sub-account and
 * book IDs, with display names and currency. Normalize rounds all seven decimal fields to two
 * places in place and returns the same instance, so it can be chained after construction or
 * deserialization.
 */
#region Using Directives

using System;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class BookLimit
    {
        [ProtoMember(1)] public int AccountID { get; set; }
        [ProtoMember(2)] public int SubAccountID { get; set; }
        [ProtoMember(3)] public int BookID { get; set; }

        /// <summary>
        ///     账户名
        /// </summary>
        [ProtoMember(4)] public string AccountName { get; set; }

        /// <summary>
        ///     资管账户名
        /// </summary>
        [ProtoMember(5)] public string SubAccountName { get; set; }
        /// <summary>
        ///     账本名称
        /// </summary>
        [ProtoMember(6)] public string BookName { get; set; }
        /// <summary>
        ///     币种
        /// </summary>
        [ProtoMember(7)] public string Currency { get; set; }
        /// <summary>
        ///     交易日
        /// </summary>
        [ProtoMember(8)] public string TradeDay { get; set; }
        /// <summary>
        ///     期初额度
        /// </summary>
        [ProtoMember(9)] public decimal OriginLimit { get; set; }
        /// <summary>
        ///     可用间度
        /// </summary>
        [ProtoMember(10)] public decimal AvailableLimit { get; set; }
        /// <summary>
        ///     多头买入持仓成本
        /// </summary>
        [ProtoMember(11)] public decimal BuyBalance { get; set; }
        /// <summary>
        ///     空头卖出持仓成本
        /// </summary>
        [ProtoMember(12)] public decimal SellBalance { get; set; }
        /// <summary>
        ///     总交易费用
        /// </summary>
        [ProtoMember(13)] public decimal BuyFee { get; set; }
        [ProtoMember(14)] public decimal SellFee { get; set; }
        /// <summary>
        ///     实际成交的实现盈亏
        /// </summary>
        [ProtoMember(15)] public decimal RealizedPnl { get; set; }

        /// <summary>
        /// Uses Math.Round with its default midpoint rule, which rounds halves to the even digit:
        /// 12.345 becomes 12.34 and 12.355 becomes 12.36. The object is changed in place, so any
        /// caller holding the same reference sees the rounded values, and the returned reference is
        /// this, not a copy.
        /// </summary>
        public BookLimit Normalize()
        {
            OriginLimit = Math.Round(OriginLimit, 2);
            AvailableLimit = Math.Round(AvailableLimit, 2);
            BuyBalance = Math.Round(BuyBalance, 2);
            SellBalance = Math.Round(SellBalance, 2);
            BuyFee = Math.Round(BuyFee, 2);
            SellFee = Math.Round(SellFee, 2);
            RealizedPnl = Math.Round(RealizedPnl, 2);
            return this;
        }
    }
}
