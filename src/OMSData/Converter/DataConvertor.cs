/*
 * Converts records from the CTP and XTP libraries into the program's own BrokerPosition,
 * BrokerCredit, MarginRate and CommissionRate objects, with one static method per source record
 * type. A static constructor builds a shared logger and an exchange-code lookup, which the CTP
 * position conversion uses to build symbols. Every method wraps its mapping in try/catch and
 * returns null on any exception, so callers must check for null rather than catch. The CTP
 * position and account conversions copy the account ID from the record. The XTP ones set
 * BrokerAccountID to an empty string and derive the symbol suffix from a numeric market code.
 */
using Common.Logger;
using System;
using OMSData.Data;
using System.Collections.Generic;
using CTPLibCSharp;
using XTPLibSharp;
using Common.Utils;

namespace OMSData.Converter
{
    public static class DataConvertor
    {
        /// <summary>
        /// Receives conversion failures from the position and credit methods. The margin and
        /// commission rate methods write theirs to the console instead.
        /// </summary>
        private static LoggerCenter g_pConvertLogger = null;

        /// <summary>
        /// Maps a CTP ExchangeID to the suffix placed after the dot in a symbol; for example,
        /// "CZCE" becomes ".CZC". Lookups use the indexer with the default case-sensitive comparer.
        /// An ExchangeID outside the five keys therefore throws KeyNotFoundException, which
        /// ToBrokerPosition catches and turns into a null result.
        /// </summary>
        static Dictionary<string, string> g_dictLocalExchangeByCTPExchange = null;
        /// <summary>
        /// Runs once, before any member is first used, so the logger and the lookup are ready
        /// before any conversion. The dictionary is written only here and is only read afterwards.
        /// </summary>
        static DataConvertor()
        {
            g_pConvertLogger = new LoggerCenter("DataConvertor");

            g_dictLocalExchangeByCTPExchange = new Dictionary<string, string>();
            g_dictLocalExchangeByCTPExchange["DCE"] = "DCE";
            g_dictLocalExchangeByCTPExchange["CZCE"] = "CZC";
            g_dictLocalExchangeByCTPExchange["SHFE"] = "SHF";
            g_dictLocalExchangeByCTPExchange["INE"] = "INE";
            g_dictLocalExchangeByCTPExchange["CFFEX"] = "CFE";
        }

        #region CTP Converter
        public static BrokerPosition ToBrokerPosition(CThostFtdcInvestorPositionField ctpPosition, string providerId)
        {
            try
            {
                var position = new BrokerPosition();
                position.ProviderID = providerId;
                position.BrokerAccountID = ctpPosition.InvestorID;
                position.Symbol = ctpPosition.InstrumentID + '.' + g_dictLocalExchangeByCTPExchange[ctpPosition.ExchangeID];
                // A PosiDirection of '2' maps to "LONG"; every other character maps to "SHORT".
                position.PositionSide = ctpPosition.PosiDirection == '2' ? "LONG" : "SHORT";
                position.Position = (decimal)ctpPosition.Position;
                // YdPosition is Position minus TodayPosition. For example, Position 10 with
                // TodayPosition 4 gives YdPosition 6 and TdPosition 4.
                position.YdPosition = (decimal)(ctpPosition.Position - ctpPosition.TodayPosition);
                position.TdPosition = (decimal)ctpPosition.TodayPosition;
                // Average price is cost over quantity, so PositionCost 35000 over Position 10
                // gives 3500. A zero or negative Position yields 0 instead of dividing by zero.
                position.AvgPrice = ctpPosition.Position > 0 ? (decimal)ctpPosition.PositionCost / (decimal)ctpPosition.Position : 0;

                return position;
            }
            catch (Exception exp)
            {
                // The message includes the instrument and exchange, which identifies the record
                // whose lookup or cast failed.
                g_pConvertLogger.Error("Convert CTP Investor Position: " + exp.Message +
                    ", Info => Symbol : " + ctpPosition.InstrumentID + ", Exchange : " + ctpPosition.ExchangeID);
                return null;
            }
        }

        /// <summary>
        /// CurrMargin becomes DepositMargin, FrozenMargin becomes LockedBalance, and FrozenBalance
        /// is fixed at 0. Casting a NaN, infinite or out-of-range double to decimal throws
        /// OverflowException, which the catch turns into null.
        /// </summary>
        public static BrokerCredit ToBrokerCredit(CThostFtdcTradingAccountField ctpTradingAccount, string providerId)
        {
            try
            {
                var credit = new BrokerCredit();
                credit.Provider = providerId;
                credit.BrokerAccountID = ctpTradingAccount.AccountID;
                credit.DepositMargin = (decimal)ctpTradingAccount.CurrMargin;
                credit.Available = (decimal)ctpTradingAccount.Available;
                credit.Currency = ctpTradingAccount.CurrencyID;
                credit.Balance = (decimal)ctpTradingAccount.Balance;
                credit.LockedBalance = (decimal)ctpTradingAccount.FrozenMargin;
                credit.FrozenBalance = 0;
                return credit;
            }
            catch(Exception exp)
            {
                g_pConvertLogger.Error("Convert CTP Trading Account: " + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// SymbolExch receives the bare InstrumentID with no exchange suffix, unlike the symbols
        /// built by ToBrokerPosition.
        /// </summary>
        public static MarginRate ToMarginRate(CThostFtdcExchangeMarginRateField ctpMarginRate)
        {
            try
            {
                var marginRate = new MarginRate();
                marginRate.SymbolExch = ctpMarginRate.InstrumentID;
                marginRate.LongMarginRatioByMoney = ctpMarginRate.LongMarginRatioByMoney;
                marginRate.LongMarginRatioByVolume = ctpMarginRate.LongMarginRatioByVolume;
                marginRate.ShortMarginRatioByMoney = ctpMarginRate.ShortMarginRatioByMoney;
                marginRate.ShortMarginRatioByVolume = ctpMarginRate.ShortMarginRatioByVolume;

                return marginRate;
            }
            catch(Exception exp)
            {
                Console.WriteLine("Convert CTP MarginRate: " + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Copies the open, close and close-today ratios, each by money and by volume, keyed by the
        /// bare InstrumentID.
        /// </summary>
        public static CommissionRate ToCommissionRate(CThostFtdcInstrumentCommissionRateField ctpCommissionRate)
        {
            try
            {
                var commissionRate = new CommissionRate();
                commissionRate.KindOrSymbolExch = ctpCommissionRate.InstrumentID;
                commissionRate.OpenRatioByMoney = ctpCommissionRate.OpenRatioByMoney;
                commissionRate.OpenRatioByVolume = ctpCommissionRate.OpenRatioByVolume;
                commissionRate.CloseRatioByMoney = ctpCommissionRate.CloseRatioByMoney;
                commissionRate.CloseRatioByVolume = ctpCommissionRate.CloseRatioByVolume;
                commissionRate.CloseTodayRatioByMoney = ctpCommissionRate.CloseTodayRatioByMoney;
                commissionRate.CloseTodayRatioByVolume = ctpCommissionRate.CloseTodayRatioByVolume;

                return commissionRate;
            }
            catch(Exception exp)
            {
                Console.WriteLine("Convert CTP Commission: " + exp.Message);
                return null;
            }
        }
        #endregion

        #region XTP Converter
        public static BrokerPosition ToBrokerPosition(XTPStkPosition xtpStkPosition, string providerId)
        {
            try
            {
                string positionSide;
                // Only the SHORT direction yields "SHORT". NET, LONG, COVERED and any unlisted
                // value all yield "LONG".
                switch((XTP_POSITION_DIRECTION_TYPE)xtpStkPosition.position_direction)
                {
                    case XTP_POSITION_DIRECTION_TYPE.XTP_POSITION_DIRECTION_NET:
                        positionSide = "LONG";
                        break;
                    case XTP_POSITION_DIRECTION_TYPE.XTP_POSITION_DIRECTION_LONG:
                        positionSide = "LONG";
                        break;
                    case XTP_POSITION_DIRECTION_TYPE.XTP_POSITION_DIRECTION_SHORT:
                        positionSide = "SHORT";
                        break;
                    case XTP_POSITION_DIRECTION_TYPE.XTP_POSITION_DIRECTION_COVERED:
                        positionSide = "LONG";
                        break;
                    default:
                        positionSide = "LONG";
                        break;
                }
                // A market value of 2 gives the "SH" suffix and any other value gives "SZ",
                // producing symbols such as ticker + ".SH".
                string exchange = xtpStkPosition.market == 2 ? "SH" : "SZ";
                var position = new BrokerPosition();
                position.ProviderID = providerId;
                position.BrokerAccountID = "";
                position.Symbol = xtpStkPosition.ticker + '.' + exchange;
                position.PositionSide = positionSide;
                position.Position = (decimal)xtpStkPosition.total_qty;
                // The sellable quantity is reported as YdPosition and the rest as TdPosition. For
                // example, total_qty 1000 with sellable_qty 600 gives YdPosition 600 and
                // TdPosition 400.
                position.YdPosition = (decimal)xtpStkPosition.sellable_qty;
                position.TdPosition = (decimal)(xtpStkPosition.total_qty - xtpStkPosition.sellable_qty);
                position.AvgPrice = (decimal)xtpStkPosition.avg_price;

                return position;
            }
            catch(Exception exp)
            {
                g_pConvertLogger.Error("Convert xtp position: " + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// ContractCode takes debt_id, and AvgPrice is fixed at 0. remain_qty is placed in
        /// YdPosition or TdPosition by comparing order_date with today's date.
        /// </summary>
        public static BrokerPosition ToBrokerPosition(XTPCrdDebtInfo debt_info, string providerId)
        {
            try
            {
                string positionSide;
                // debt_type 0 maps to "LONG" and 1 maps to "SHORT". Any other value stores the
                // literal "WHY" in PositionSide.
                switch (debt_info.debt_type)
                {
                    case 0:
                        positionSide = "LONG";
                        break;
                    case 1:
                        positionSide = "SHORT";
                        break;
                    default:
                        positionSide = "WHY";
                        break;
                }

                // Today's local date as a yyyyMMdd integer, compared with order_date by
                // subtraction below.
                long today = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
                double ydPosition = 0;
                double tdPosition = debt_info.remain_qty;
                // If order_date is numerically smaller than today, the difference is at least 1
                // and all of remain_qty moves to YdPosition, with TdPosition set to 0. If they are
                // equal, the difference is 0 and remain_qty stays in TdPosition.
                if (((ulong)(today - (long)debt_info.order_date)) >= 1)
                {
                    ydPosition = debt_info.remain_qty;
                    tdPosition = 0;
                }

                string exchange = debt_info.market == 2 ? "SH" : "SZ";
                var position = new BrokerPosition();
                position.ProviderID = providerId;
                position.BrokerAccountID = "";
                position.ContractCode = debt_info.debt_id;
                position.Symbol = debt_info.ticker + '.' + exchange;
                position.PositionSide = positionSide;
                position.Position = (decimal)debt_info.remain_qty;
                position.YdPosition = ConvertUtils.ToDecimal(ydPosition);
                position.TdPosition = ConvertUtils.ToDecimal(tdPosition);
                position.AvgPrice = 0;

                return position;
            }
            catch (Exception exp)
            {
                g_pConvertLogger.Error("Convert xtp credit position debt: " + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// buying_power becomes Available, banlance becomes Balance and frozen_exec_cash becomes
        /// LockedBalance. Currency is fixed to "CNY", and DepositMargin and FrozenBalance are 0.
        /// </summary>
        public static BrokerCredit ToBrokerCredit(XTPAsset xtpAsset, string providerId)
        {
            try
            {
                var credit = new BrokerCredit();
                credit.Provider = providerId;
                credit.BrokerAccountID = "";
                credit.DepositMargin = 0;
                credit.Available = (decimal)xtpAsset.buying_power;
                credit.Currency = "CNY";
                credit.Balance = (decimal)xtpAsset.banlance;
                credit.LockedBalance = (decimal)xtpAsset.frozen_exec_cash;
                credit.FrozenBalance = 0;
                return credit;
            }
            catch(Exception exp)
            {
                g_pConvertLogger.Error("Convert xtp asset: " + exp.Message);
                return null;
            }
        }
        #endregion
    }
}
