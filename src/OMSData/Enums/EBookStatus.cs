namespace OMSData.Enums
{
    /// <summary>
    /// Book的暂停状态
    /// </summary>
    public enum EBookStatus
    {
        /// <summary>
        /// Numbering starts at 1, so default(EBookStatus), which is 0, is not a member.
        /// </summary>
        OPEN = 1,//开启Book
        CLOSED = 2,//关闭Book，只能转仓和平仓，不能开仓
    }
}
