namespace OMSData.Enums
{
    /// <summary>
    /// 账户类型
    /// </summary>
    public enum EAccountType
    {
        /// <summary>
        /// Numbering starts at 1, so a zero value matches no account type.
        /// </summary>
        STOCK = 1,//股票证券账户
        FUTURES = 2,//期货账户
        MARGIN = 3,//2.0担保品融资账户
        OPTION = 4,//期权账户
        COIN = 5,//数字货币账户
    }
}
