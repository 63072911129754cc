/*
 * Records an account and sub-account's credit balance, position costs, fees, available and
 * withdrawable amounts and realized profit and loss in one currency for a trading day. No field is
 * derived from another here; Normalize is the only behaviour.
 */
#region Using Directives

using System;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class Credit
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public string AccountName { get; set; }
        [ProtoMember(4)]
        public string SubAccountName { get; set; }
        [ProtoMember(5)]
        public string Currency { get; set; }
        [ProtoMember(6)]
        public string TradeDay { get; set; }
        /// <summary>
        ///     期初额度
        /// </summary>
        [ProtoMember(7)]
        public decimal CreditBalance { get; set; }
        /// <summary>
        ///     多头买入持仓成本
        /// </summary>
        [ProtoMember(8)]
        public decimal BuyBalance { get; set; }
        /// <summary>
        ///     空头卖出持仓成本
        /// </summary>
        [ProtoMember(9)]
        public decimal SellBalance { get; set; }
        /// <summary>
        ///     总交易费用
        /// </summary>
        [ProtoMember(10)]
        public decimal BuyFee { get; set; }
        [ProtoMember(11)]
        public decimal SellFee { get; set; }
        /// <summary>
        /// AvailableBalance has no summary, and nothing in this class ties it to CreditBalance or
        /// the other amounts.
        /// </summary>
        [ProtoMember(12)]
        public decimal AvailableBalance { get; set; }
        /// <summary>
        ///     可提余额
        /// </summary>
        [ProtoMember(13)]
        public decimal WithdrawableBalance { get; set; }
        /// <summary>
        ///     实际成交的实现盈亏
        /// </summary>
        [ProtoMember(14)]
        public decimal RealizedPnl { get; set; }

        /// <summary>
        /// Rounds all eight decimal fields to two places in place with banker's rounding and
        /// returns this; for example, a RealizedPnl of -3.125 becomes -3.12 and -3.135 becomes
        /// -3.14.
        /// </summary>
        public Credit Normalize()
        {
            CreditBalance = Math.Round(CreditBalance, 2);
            BuyBalance = Math.Round(BuyBalance, 2);
            SellBalance = Math.Round(SellBalance, 2);
            BuyFee = Math.Round(BuyFee, 2);
            SellFee = Math.Round(SellFee, 2);
            AvailableBalance = Math.Round(AvailableBalance, 2);
            WithdrawableBalance = Math.Round(WithdrawableBalance, 2);
            RealizedPnl = Math.Round(RealizedPnl, 2);
            return this;
        }
    }
}
