namespace OMSData.Enums
{
    /// <summary>
    /// 期权期权的状态
    /// </summary>
    public enum EOptionAction
    {
        /// <summary>
        /// Numbering starts at 1, so a zero option action is not a member.
        /// </summary>
        ACTIVE = 1,//主动开仓
        ARBITRAGE = 2,//通过规则交易系统产生的合约
        PASSIVE = 3,//被动开仓，追加的期权合约
    }
}
