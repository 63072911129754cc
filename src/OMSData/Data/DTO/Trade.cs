/*
 * Protobuf-serializable trade fill with account, book and user identifiers, price, quantity, time
 * and instrument; Normalize rounds price and quantity in place by stock type and returns the same
 * instance.
 */
using OMSData.Enums;
using ProtoBuf;
using System;

namespace OMSData.Data
{
    /// <summary>
    /// 成交对象
    /// </summary>
    [ProtoContract, Serializable]
    public class Trade
    {
        [ProtoMember(1)]
        public int AcctID { get; set; }
        [ProtoMember(2)]
        public int SubAcctID { get; set; }
        [ProtoMember(3)]
        public int BookID { get; set; }
        [ProtoMember(4)]
        public int UserID { get; set; }
        [ProtoMember(5)]
        public string AccountName { get; set; }
        [ProtoMember(6)]
        public string SubAccountName { get; set; }
        [ProtoMember(7)]
        public string BookName { get; set; }
        [ProtoMember(8)]
        public string UserName { get; set; }
        [ProtoMember(9)]
        public int TradeID { get; set; }
        [ProtoMember(10)]
        public string BelongSystem { get; set; }
        [ProtoMember(11)]
        public string TradeDay { get; set; }
        [ProtoMember(12)]
        public string ClOrderID { get; set; }
        [ProtoMember(13)]
        public decimal TradePrice { get; set; }
        [ProtoMember(14)]
        public decimal TradeQuantity { get; set; }
        [ProtoMember(15)]
        public string BrokerTradeID { get; set; }
        [ProtoMember(16)]
        public DateTime TradeTime { get; set; }
        [ProtoMember(17)]
        public string Symbol { get; set; }
        [ProtoMember(18)]
        public string InstrumentName { get; set; }
        [ProtoMember(19)]
        public int StrategyID { get; set; }

        /// <summary>
        /// The type lists differ from Order.Normalize: FUTURES trades keep two-decimal prices and
        /// whole quantities here, and only COIN keeps fractional quantities.
        /// </summary>
        public Trade Normalize(string stockType)
        {
            //价格保留小数：OPTION,BOND,COIN,FX保留四位，其他保留两位
            if (stockType == "OPTION" || stockType == "BOND" || stockType == "COIN" || stockType == "FX")
            {
                // Decimal Math.Round rounds halves to even, so a TradePrice of 3.14165 becomes
                // 3.1416.
                this.TradePrice = Math.Round(this.TradePrice, 4);
            }
            else
            {
                // Any other value, null included, takes this branch; 12.345 becomes 12.34 and
                // 12.355 becomes 12.36.
                this.TradePrice = Math.Round(this.TradePrice, 2);
            }
            //数量保留小数：COIN保留小数点4位，其他取整
            if (stockType == "COIN")
            {
                this.TradeQuantity = Math.Round(this.TradeQuantity, 4);
            }
            else
            {
                // Whole-number rounding with halves to even maps a TradeQuantity of 7.5 to 8 and
                // 6.5 to 6.
                this.TradeQuantity = Math.Round(this.TradeQuantity, 0);
            }
            return this;
        }
    }
}
