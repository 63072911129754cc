/*
 * Protobuf-serializable order record with account, book, user and instrument identifiers, price
 * and quantity figures, status, timestamps and display names. Clone returns a shallow copy, and
 * Normalize rounds the price and quantity properties in place to a precision chosen from a
 * stock-type string, then returns the same object so calls can be chained. The ProtoMember
 * numbers, not the property names, identify each field on the wire.
 */
using OMSData.Enums;

using ProtoBuf;

using System;

namespace OMSData.Data
{
    /// <summary>
    /// 报单对象
    /// </summary>
    [ProtoContract, Serializable]
    public class Order : ICloneable
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        [ProtoMember(1)]
        public int AccountID { get; set; }
        /// <summary>
        /// 子账户ID。子账户为资金交易的账户，每个账户对应多个子账户
        /// </summary>
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        /// <summary>
        /// 账簿ID
        /// </summary>
        [ProtoMember(3)]
        public int BookID { get; set; }
        /// <summary>
        /// Tags run from 1 to 33 without gaps; renumbering or reusing one changes how orders
        /// serialized earlier are read back.
        /// </summary>
        [ProtoMember(4)]
        public int UserID { get; set; }
        /// <summary>
        /// 合约代码
        /// </summary>
        [ProtoMember(5)]
        public string Symbol { get; set; }
        /// <summary>
        /// 带有交易所信息的合约代码。如果Exchange不为空，则SymbolExch=Symbol.Exchange
        /// </summary>
        [ProtoMember(6)]
        public string SymbolExch { get; set; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        [ProtoMember(7)]
        public string Exchange { get; set; }
        /// <summary>
        /// 通道名称
        /// </summary>
        [ProtoMember(8)]
        public string Provider { get; set; }
        [ProtoMember(9)]
        public EPriceType PriceType { get; set; }
        [ProtoMember(10)]
        public EOrderSide Side { get; set; }
        [ProtoMember(11)]
        public EOrderStatus Status { get; set; }
        [ProtoMember(12)]
        public EPositionAction PositionAction { get; set; }
        [ProtoMember(13)]
        public string BelongSystem { get; set; }
        [ProtoMember(14)]
        public string TradeDay { get; set; }
        /// <summary>
        /// 客户订单ID
        /// </summary>
        [ProtoMember(15)]
        public string ClOrderID { get; set; }
        /// <summary>
        /// 算法单ID。只有母算法单才有唯一ID，通过算法单ID可以追溯到所有单的子单。
        /// </summary>
        [ProtoMember(16)]
        public string AlgoOrderID { get; set; }
        /// <summary>
        /// 策略ID
        /// </summary>
        [ProtoMember(17)]
        public int StrategyID { get; set; }
        [ProtoMember(18)]
        public decimal Price { get; set; }
        [ProtoMember(19)]
        public decimal AvgFilledPrice { get; set; }
        [ProtoMember(20)]
        public decimal TotalQuantity { get; set; }
        [ProtoMember(21)]
        public decimal TotalFilledQuantity { get; set; }
        [ProtoMember(22)]
        public decimal RemainingQuantity { get; set; }
        [ProtoMember(23)]
        public DateTime CreatedTime { get; set; }
        [ProtoMember(24)]
        public DateTime LastUpdatedTime { get; set; }
        [ProtoMember(25)]
        public string Remark { get; set; }
        [ProtoMember(26)]
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 接收报单回报的Client Order ID。每次操作报单（撤单或者改单）都会生成一个新的Client Order ID，并用该ID更新订单。
        /// </summary>
        [ProtoMember(27)]
        public string ReportClOrderID { get; set; }
        [ProtoMember(28)]
        public string BrokerOrderID { get; set; }
        [ProtoMember(29)]
        public string AccountName { get; set; }
        [ProtoMember(30)]
        public string SubAccountName { get; set; }
        [ProtoMember(31)]
        public string BookName { get; set; }
        [ProtoMember(32)]
        public string UserName { get; set; }
        [ProtoMember(33)]
        public string InstrumentName { get; set; }

        /// <summary>
        /// 浅拷贝函数
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Every property is a number, enum, DateTime or string, and strings are immutable, so
            // setting a property on the copy leaves the original unchanged.
            object result = this.MemberwiseClone();//浅复制
            return result;
        }

        /// <summary>
        /// 报单格式化操作
        /// </summary>
        public Order Normalize(string stockType)
        {
            //价格保留小数：OPTION,FUTURES,BOND,COIN,FX保留四位，其他保留两位
            if (stockType == "OPTION" || stockType == "FUTURES" || stockType == "BOND" || stockType == "COIN" || stockType == "FX")
            {
                // Decimal Math.Round rounds halves to the even digit by default: a Price of
                // 1.23455 becomes 1.2346, while 1.23445 becomes 1.2344.
                this.Price = Math.Round(this.Price, 4);
                this.AvgFilledPrice = Math.Round(this.AvgFilledPrice, 4);
            }
            else
            {
                // The type checks are exact and case-sensitive, so null or a lower-case "option"
                // lands here; 10.125 becomes 10.12 and 10.135 becomes 10.14.
                this.Price = Math.Round(this.Price, 2);
                this.AvgFilledPrice = Math.Round(this.AvgFilledPrice, 2);
            }
            //数量保留小数：COIN,OPTION,FUTURES保留小数点4位，其他取整
            if (stockType == "COIN" || stockType == "OPTION" || stockType == "FUTURES")
            {
                // BOND and FX keep four-decimal prices above but take the whole-number quantity
                // branch below.
                this.TotalQuantity = Math.Round(this.TotalQuantity, 4);
                this.TotalFilledQuantity = Math.Round(this.TotalFilledQuantity, 4);
                this.RemainingQuantity = Math.Round(this.RemainingQuantity, 4);
            }
            else
            {
                // Halves go to even, so 2.5 becomes 2 and 3.5 becomes 4; RemainingQuantity is
                // rounded on its own rather than recomputed from the other two quantities.
                this.TotalQuantity = Math.Round(this.TotalQuantity, 0);
                this.TotalFilledQuantity = Math.Round(this.TotalFilledQuantity, 0);
                this.RemainingQuantity = Math.Round(this.RemainingQuantity, 0);
            }
            // The caller's object is modified, not a copy; call Clone first when the unrounded
            // values are still needed.
            return this;
        }
    }
}
