namespace OMSData.Enums
{
    public enum EStockType
    {
        /// <summary>
        /// UNKNOWN is 0 and is the default for an unset stock type.
        /// </summary>
        UNKNOWN = 0,//未知
        STOCK = 1,//股票
        BOND = 2,//债券
        OPTION = 3,//期权
        FUTURES = 4,//期货
        INDEX = 5,//指数
        FX = 6,//外汇
        COIN = 7,//虚拟币
    }
}
