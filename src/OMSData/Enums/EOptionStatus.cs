namespace OMSData.Enums
{
    /// <summary>
    /// 期权期权的状态
    /// </summary>
    public enum EOptionStatus
    {
        /// <summary>
        /// Numbering starts at 1, so a zero option status is not a member.
        /// </summary>
        QUOTE = 1,//发行到厂家持仓中，仓位为发行量
        OPEN = 2,//开仓状态，可用来平仓的拥有者为当前交易员
        PARTIALCLOSED = 3,
        CLOSED = 4,//已平仓状态，不能再做平仓操作
        PARTIALEXERCISED = 5,
        EXERCISED = 6,//已行权状态，期权到期或者买方行权之后的执行结果
    }
}
