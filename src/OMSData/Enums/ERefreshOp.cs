/*
 * Refresh request operations; CLOSE is 0 and so the default value.
 */
namespace OMSData.Enums
{
    public enum ERefreshOp
    {
        //发起者关闭
        CLOSE = 0,
        //刷新当前交易的状态
        REFRESH_STATUS = 1,
        //刷新当前交易的数据
        RELOAD_DATAS = 2,
    }
}
