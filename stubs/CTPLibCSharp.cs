// Stand-in for the CTP broker's C# API wrapper (CTPLibCSharp): only the records and fields
// that OMSData.Converter.DataConvertor reads. The real wrapper assembly can take its place.
namespace CTPLibCSharp
{
    public class CThostFtdcInvestorPositionField
    {
        public string InvestorID;
        public string InstrumentID;
        public string ExchangeID;
        public char PosiDirection;
        public int Position;
        public int TodayPosition;
        public double PositionCost;
    }

    public class CThostFtdcTradingAccountField
    {
        public string AccountID;
        public string CurrencyID;
        public double Balance;
        public double Available;
        public double CurrMargin;
        public double FrozenMargin;
    }

    public class CThostFtdcExchangeMarginRateField
    {
        public string InstrumentID;
        public double LongMarginRatioByMoney;
        public double LongMarginRatioByVolume;
        public double ShortMarginRatioByMoney;
        public double ShortMarginRatioByVolume;
    }

    public class CThostFtdcInstrumentCommissionRateField
    {
        public string InstrumentID;
        public double OpenRatioByMoney;
        public double OpenRatioByVolume;
        public double CloseRatioByMoney;
        public double CloseRatioByVolume;
        public double CloseTodayRatioByMoney;
        public double CloseTodayRatioByVolume;
    }
}
