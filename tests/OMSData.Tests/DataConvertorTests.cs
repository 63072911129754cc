/*
 * Checks how DataConvertor turns records from two broker APIs into the library's own records. From
 * CTP it converts futures positions, accounts, margin rates and commission rates; from XTP it
 * converts stock positions, credit debts and assets. Each test fills a broker record and converts
 * it with a provider id such as "CTP1" or "XTP1". It then compares the mapped fields, including
 * the values the convertor derives rather than copies.
 */
using System;
using CTPLibCSharp;
using OMSData.Converter;
using OMSData.Data;
using XTPLibSharp;
using Xunit;

namespace OMSData.Tests
{
    public class DataConvertorTests
    {
        [Fact]
        public void CtpPositionBecomesBrokerPosition()
        {
            var ctp = new CThostFtdcInvestorPositionField
            {
                InvestorID = "8001", InstrumentID = "SR605", ExchangeID = "CZCE", PosiDirection = '2',
                Position = 10, TodayPosition = 4, PositionCost = 61000
            };

            BrokerPosition position = DataConvertor.ToBrokerPosition(ctp, "CTP1");

            // "SR605" on exchange "CZCE" becomes "SR605.CZC", so the exchange id is replaced by a
            // suffix of its own rather than appended as it is.
            Assert.Equal("SR605.CZC", position.Symbol);
            // PosiDirection '2' maps to LONG, and the check further down shows that '3' maps to
            // SHORT.
            Assert.Equal("LONG", position.PositionSide);
            Assert.Equal("8001", position.BrokerAccountID);
            Assert.Equal("CTP1", position.ProviderID);
            Assert.Equal(10m, position.Position);
            // Yesterday's quantity is derived as Position minus TodayPosition, 10 − 4 = 6. The
            // average price is PositionCost over Position, 61000 / 10 = 6100.
            Assert.Equal(6m, position.YdPosition);
            Assert.Equal(4m, position.TdPosition);
            Assert.Equal(6100m, position.AvgPrice);

            ctp.PosiDirection = '3';
            Assert.Equal("SHORT", DataConvertor.ToBrokerPosition(ctp, "CTP1").PositionSide);
        }

        [Fact]
        public void CtpPositionOnUnknownExchangeGivesNull()
        {
            var ctp = new CThostFtdcInvestorPositionField { InstrumentID = "X1", ExchangeID = "NOPE", Position = 1 };

            // An exchange id with no known suffix makes the convertor return null instead of a
            // position, so callers must handle null.
            Assert.Null(DataConvertor.ToBrokerPosition(ctp, "CTP1"));
        }

        [Fact]
        public void CtpAccountAndRatesAreCopied()
        {
            var account = new CThostFtdcTradingAccountField
            {
                AccountID = "8001", CurrencyID = "CNY", Balance = 1000, Available = 700, CurrMargin = 250, FrozenMargin = 50
            };
            BrokerCredit credit = DataConvertor.ToBrokerCredit(account, "CTP1");
            Assert.Equal("CTP1", credit.Provider);
            Assert.Equal("8001", credit.BrokerAccountID);
            Assert.Equal(1000m, credit.Balance);
            Assert.Equal(700m, credit.Available);
            // CurrMargin becomes DepositMargin and FrozenMargin becomes LockedBalance, while the
            // other account values keep their names.
            Assert.Equal(250m, credit.DepositMargin);
            Assert.Equal(50m, credit.LockedBalance);
            Assert.Equal("CNY", credit.Currency);

            MarginRate marginRate = DataConvertor.ToMarginRate(new CThostFtdcExchangeMarginRateField
            {
                InstrumentID = "IF2612", LongMarginRatioByMoney = 0.12, LongMarginRatioByVolume = 1,
                ShortMarginRatioByMoney = 0.13, ShortMarginRatioByVolume = 2
            });
            Assert.Equal("IF2612", marginRate.SymbolExch);
            // The rates are compared as double arrays, so the converted record carries the
            // broker's double values unchanged and in the same order.
            Assert.Equal(new[] { 0.12, 1, 0.13, 2 }, new[] { marginRate.LongMarginRatioByMoney, marginRate.LongMarginRatioByVolume,
                marginRate.ShortMarginRatioByMoney, marginRate.ShortMarginRatioByVolume });

            CommissionRate commission = DataConvertor.ToCommissionRate(new CThostFtdcInstrumentCommissionRateField
            {
                InstrumentID = "IF", OpenRatioByMoney = 0.1, OpenRatioByVolume = 0.2, CloseRatioByMoney = 0.3,
                CloseRatioByVolume = 0.4, CloseTodayRatioByMoney = 0.5, CloseTodayRatioByVolume = 0.6
            });
            // The commission InstrumentID, here the product code "IF" rather than a contract, goes
            // into KindOrSymbolExch.
            Assert.Equal("IF", commission.KindOrSymbolExch);
            Assert.Equal(new[] { 0.1, 0.2, 0.3, 0.4, 0.5, 0.6 }, new[] { commission.OpenRatioByMoney, commission.OpenRatioByVolume,
                commission.CloseRatioByMoney, commission.CloseRatioByVolume, commission.CloseTodayRatioByMoney, commission.CloseTodayRatioByVolume });
        }

        [Fact]
        public void XtpStockPositionBecomesBrokerPosition()
        {
            var xtp = new XTPStkPosition
            {
                ticker = "600000", market = 2, position_direction = (int)XTP_POSITION_DIRECTION_TYPE.XTP_POSITION_DIRECTION_SHORT,
                total_qty = 500, sellable_qty = 300, avg_price = 9.5
            };

            BrokerPosition position = DataConvertor.ToBrokerPosition(xtp, "XTP1");

            // Market 2 gives the ".SH" suffix, and further down market 1 gives ".SZ". A SHORT
            // direction stays SHORT, while NET becomes LONG.
            Assert.Equal("600000.SH", position.Symbol);
            Assert.Equal("SHORT", position.PositionSide);
            Assert.Equal(500m, position.Position);
            Assert.Equal(300m, position.YdPosition);
            // The sellable quantity counts as yesterday's, 300, and the rest of the total counts
            // as today's, 500 − 300 = 200.
            Assert.Equal(200m, position.TdPosition);
            Assert.Equal(9.5m, position.AvgPrice);

            xtp.market = 1;
            xtp.position_direction = (int)XTP_POSITION_DIRECTION_TYPE.XTP_POSITION_DIRECTION_NET;
            position = DataConvertor.ToBrokerPosition(xtp, "XTP1");
            Assert.Equal("600000.SZ", position.Symbol);
            Assert.Equal("LONG", position.PositionSide);
        }

        [Fact]
        public void XtpDebtCountsTodaysOrderAsTodaysPosition()
        {
            var debt = new XTPCrdDebtInfo
            {
                debt_id = "D1", ticker = "600000", market = 2, debt_type = 1, remain_qty = 800,
                order_date = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"))
            };

            // order_date is written as a yyyyMMdd number from the local clock. A debt ordered
            // today is expected to count wholly as today's position (Td 800, Yd 0), and one from
            // three days back wholly as yesterday's.
            BrokerPosition today = DataConvertor.ToBrokerPosition(debt, "XTP1");
            debt.order_date = Convert.ToInt64(DateTime.Now.AddDays(-3).ToString("yyyyMMdd"));
            debt.debt_type = 0;
            BrokerPosition earlier = DataConvertor.ToBrokerPosition(debt, "XTP1");

            // debt_type 1 gives SHORT and 0 gives LONG, and the debt id becomes ContractCode.
            Assert.Equal("SHORT", today.PositionSide);
            Assert.Equal("D1", today.ContractCode);
            Assert.Equal("600000.SH", today.Symbol);
            Assert.Equal(800m, today.Position);
            Assert.Equal(800m, today.TdPosition);
            Assert.Equal(0m, today.YdPosition);
            Assert.Equal("LONG", earlier.PositionSide);
            Assert.Equal(800m, earlier.YdPosition);
            Assert.Equal(0m, earlier.TdPosition);
        }

        [Fact]
        public void XtpAssetBecomesBrokerCredit()
        {
            // buying_power becomes Available, banlance becomes Balance, and frozen_exec_cash
            // becomes LockedBalance. Currency comes out as "CNY", although the XTP asset record
            // has no currency field.
            BrokerCredit credit = DataConvertor.ToBrokerCredit(new XTPAsset { buying_power = 5000, frozen_exec_cash = 120, banlance = 8000 }, "XTP1");

            Assert.Equal("XTP1", credit.Provider);
            Assert.Equal(5000m, credit.Available);
            Assert.Equal(8000m, credit.Balance);
            Assert.Equal(120m, credit.LockedBalance);
            Assert.Equal("CNY", credit.Currency);
        }
    }
}
