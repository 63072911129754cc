namespace OMSData.Enums
{
    /// <summary>
    /// 账户暂停状态
    /// </summary>
    public enum EAccountStatus
    {
        /// <summary>
        /// Numbering starts at 1, so default(EAccountStatus), which is 0, is not a member.
        /// </summary>
        OPEN = 1,//账户有效
        CLOSED = 2,//账户已关闭禁止交易
    }
}
