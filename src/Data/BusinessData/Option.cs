/*
 * Aggregated option trade state: cumulative notional and premium, strike, average open and close
 * volatility and prices, closed and exercised quantities, dates, action, status, and settlement
 * values. AssignNew replaces the value fields with those of another record, Merge sums the two
 * cumulative totals and takes the other copied fields from the incoming record, and Normalize
 * rounds the decimals to fixed scales. Position holds one of these as RelatedOption and calls
 * AssignNew, Merge and Clone on it.
 */
using System;
using OMSData.Enums;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class Option : ICloneable
    {
        [ProtoMember(1)] public int OptionID { get; set; } // 期权ID	
        [ProtoMember(2)] public string BelongSystem { get; set; } // 所属系统
        [ProtoMember(3)] public string TradeDay { get; set; } // 交易日
        [ProtoMember(4)] public decimal TotalNotionalPrincipal { get; set; } // 累计名义金额
        [ProtoMember(5)] public decimal TotalOptionPremium { get; set; } // 累计期权费
        [ProtoMember(6)] public decimal StrikePrice { get; set; } // 行权价格
        [ProtoMember(7)] public decimal StrikePricePct { get; set; } // 行权价格
        [ProtoMember(8)] public decimal AvgOpenVol { get; set; } // 平均期权波动率
        [ProtoMember(9)] public decimal AvgOpenPrice { get; set; } // 平均期权价格（期权费）
        [ProtoMember(10)] public decimal AvgOpenPricePct { get; set; } // 平均期权价格（百分比/1单位标的）
        [ProtoMember(11)] public decimal AvgUnderlyingOpenPrice { get; set; } // 开仓标的资产价格
        [ProtoMember(12)] public decimal AvgCloseVol { get; set; } // 平均期权波动率（买方期权生命周期内平均水平）
        [ProtoMember(13)] public decimal AvgClosePrice { get; set; } // 平均期权价格（买方期权生命周期内平均水平，期权费）
        [ProtoMember(14)] public decimal AvgUnderlyingClosePrice { get; set; } // A股标的资产价格前收盘价（买方期权生命周期内平均水平）
        [ProtoMember(15)] public decimal AvgUnderlyingExcersizePrice { get; set; } // A股标的资产清算价格（买方期权生命周期内平均水平）
        [ProtoMember(16)] public decimal ClosedQuantity { get; set; } // 了结数量（买方头寸）
        [ProtoMember(17)] public decimal ExcersizedQuantity { get; set; } // 行权数量（买方头寸）
        [ProtoMember(18)] public string FirstTradeDate { get; set; } // 首次交易日期 yyyy-MM-dd
        [ProtoMember(19)] public string LastExcersizeDate { get; set; } // 期权行权日 yyyy-MM-dd
        [ProtoMember(20)] public EOptionAction OptionAction { get; set; } // 期权操作类型
        [ProtoMember(21)] public EOptionStatus OptionStatus { get; set; } // 期权合约状态
        [ProtoMember(22)] public decimal SettlementPrice { get; set; } // 期权结算价
        [ProtoMember(23)] public decimal EndValue { get; set; } // 结束产生值
        /// <summary>
        /// Remarks starts as an empty string rather than null, but AssignNew and Merge copy the
        /// source's Remarks as it is, so they can set it to null.
        /// </summary>
        [ProtoMember(24)] public string Remarks { get; set; } = string.Empty; //结算备注

        /// <summary>
        /// Overwrites every member from option except OptionID, BelongSystem and TradeDay, so the
        /// record keeps its own identity and trading day while taking the rest, SettlementPrice and
        /// EndValue included. The method returns this for chaining, and a null option throws
        /// NullReferenceException.
        /// </summary>
        public Option AssignNew(Option option)
        {
            TotalNotionalPrincipal = option.TotalNotionalPrincipal;
            TotalOptionPremium = option.TotalOptionPremium;
            StrikePrice = option.StrikePrice;
            StrikePricePct = option.StrikePricePct;
            AvgOpenPrice = option.AvgOpenPrice;
            AvgOpenPricePct = option.AvgOpenPricePct;
            AvgOpenVol = option.AvgOpenVol;
            AvgUnderlyingOpenPrice = option.AvgUnderlyingOpenPrice;
            AvgCloseVol = option.AvgCloseVol;
            AvgClosePrice = option.AvgClosePrice;
            AvgUnderlyingClosePrice = option.AvgUnderlyingClosePrice;
            AvgUnderlyingExcersizePrice = option.AvgUnderlyingExcersizePrice;
            ClosedQuantity = option.ClosedQuantity;
            ExcersizedQuantity = option.ExcersizedQuantity;
            FirstTradeDate = option.FirstTradeDate;
            LastExcersizeDate = option.LastExcersizeDate;
            OptionAction = option.OptionAction;
            OptionStatus = option.OptionStatus;
            SettlementPrice = option.SettlementPrice;
            EndValue = option.EndValue;
            Remarks = option.Remarks;
            return this;
        }

        /// <summary>
        /// Only the two cumulative totals are summed. Every other member copied here is replaced by
        /// the incoming value, and OptionID, BelongSystem, TradeDay, SettlementPrice and EndValue
        /// keep this record's values. Example: totals of 1,000,000 and 30,000 merged with 500,000
        /// and 12,000 give 1,500,000 and 42,000, while the averages and quantities become exactly
        /// the incoming ones.
        /// </summary>
        public Option Merge(Option option)
        {
            TotalNotionalPrincipal += option.TotalNotionalPrincipal;
            TotalOptionPremium += option.TotalOptionPremium;
            StrikePrice = option.StrikePrice;
            StrikePricePct = option.StrikePricePct;
            AvgOpenPrice = option.AvgOpenPrice;
            AvgOpenPricePct = option.AvgOpenPricePct;
            AvgOpenVol = option.AvgOpenVol;
            AvgUnderlyingOpenPrice = option.AvgUnderlyingOpenPrice;
            AvgCloseVol = option.AvgCloseVol;
            AvgClosePrice = option.AvgClosePrice;
            AvgUnderlyingClosePrice = option.AvgUnderlyingClosePrice;
            AvgUnderlyingExcersizePrice = option.AvgUnderlyingExcersizePrice;
            ClosedQuantity = option.ClosedQuantity;
            ExcersizedQuantity = option.ExcersizedQuantity;
            FirstTradeDate = option.FirstTradeDate;
            LastExcersizeDate = option.LastExcersizeDate;
            OptionAction = option.OptionAction;
            OptionStatus = option.OptionStatus;
            Remarks = option.Remarks;
            return this;
        }

        /// <summary>
        ///     若接口中有非法小数，则进行精度化
        /// </summary>
        /// <returns></returns>
        public Option Normalize(string stockType)
        {
            // Every stockType gets the same scales: the money totals and the volatilities are
            // rounded to 2 decimals, and the prices, percentages and quantities to 4.
            // SettlementPrice and EndValue are not rounded. Math.Round on decimal rounds midpoints
            // to even, so 12.345 becomes 12.34 and 12.355 becomes 12.36.
            TotalNotionalPrincipal = Math.Round(TotalNotionalPrincipal, 2);
            TotalOptionPremium = Math.Round(TotalOptionPremium, 2);
            StrikePricePct = Math.Round(StrikePricePct, 4);
            AvgOpenVol = Math.Round(AvgOpenVol, 2);
            AvgCloseVol = Math.Round(AvgCloseVol, 2);
            StrikePrice = Math.Round(StrikePrice, 4);
            AvgOpenPrice = Math.Round(AvgOpenPrice, 4);
            AvgUnderlyingOpenPrice = Math.Round(AvgUnderlyingOpenPrice, 4);
            AvgClosePrice = Math.Round(AvgClosePrice, 4);
            AvgUnderlyingClosePrice = Math.Round(AvgUnderlyingClosePrice, 4);
            AvgUnderlyingExcersizePrice = Math.Round(AvgUnderlyingExcersizePrice, 4);
            AvgOpenPricePct = Math.Round(AvgOpenPricePct, 4);
            ClosedQuantity = Math.Round(ClosedQuantity, 4);
            ExcersizedQuantity = Math.Round(ExcersizedQuantity, 4);
            return this;
        }

        public object Clone()
        {
            // Every member is a string, enum or number, so the shallow copy is independent of the
            // original.
            return MemberwiseClone();
        }
    }
}
