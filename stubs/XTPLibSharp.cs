// Stand-in for the XTP broker's C# API wrapper (XTPLibSharp): only the records and fields
// that OMSData.Converter.DataConvertor reads. The real wrapper assembly can take its place.
namespace XTPLibSharp
{
    public enum XTP_POSITION_DIRECTION_TYPE
    {
        XTP_POSITION_DIRECTION_NET,
        XTP_POSITION_DIRECTION_LONG,
        XTP_POSITION_DIRECTION_SHORT,
        XTP_POSITION_DIRECTION_COVERED,
    }

    public class XTPStkPosition
    {
        public string ticker;
        /// <summary>2: Shanghai, otherwise Shenzhen</summary>
        public int market;
        public int position_direction;
        public long total_qty;
        public long sellable_qty;
        public double avg_price;
    }

    public class XTPCrdDebtInfo
    {
        public string debt_id;
        public string ticker;
        public int market;
        /// <summary>0: cash borrowed (LONG), 1: stock borrowed (SHORT)</summary>
        public int debt_type;
        /// <summary>yyyyMMdd</summary>
        public long order_date;
        public long remain_qty;
    }

    public class XTPAsset
    {
        public double buying_power;
        public double frozen_exec_cash;
        /// <summary>current cash balance (the API's own spelling)</summary>
        public double banlance;
    }
}
