namespace OMSData.Enums
{
    public enum EOMSRunningStage
    {
        /// <summary>
        /// Numbering starts at 1, so a zero stage is not a member.
        /// </summary>
        TRADING = 1,//交易中
        SETTLED = 2,//已结算
        CHECKED = 3,//已核对
    }
}
