/*
 * Codes for the topics the server publishes, grouped by hundreds, with UNKNOWN (0) and NONE (999)
 * at the two ends of the range. Values 901 and 902 also appear in EOMSActionType with other
 * meanings.
 */
namespace OMSData.Enums
{
    /// <summary>
    /// 发布主题类型
    /// </summary>
    public enum EOMSTopicType
    {
        UNKNOWN = 0,
        #region 全局通知
        PUB_HEARTBEAT = 100,
        #endregion
        #region 子后发布
        PUB_ALGO_ORDER = 601,// 推送AlgoOrder
        PUB_ALGO_RPT = 602,// 推送算法汇报
        PUB_ALGO_MIN_RPT = 603,// 推送算法个股分钟行情汇报
        #endregion
        #region 管理类操作
        PUB_REFRESH_ACT = 701,// 刷新系统数据
        PUB_BRK_CRT = 801,// 广播统一授信后经纪商可用额度
        PUB_BRK_POS = 802,// 统一授信后经纪商证券持仓
        #endregion
        #region 订单和账户
        PUB_ORDER = 901,
        PUB_TRADE = 902,
        PUB_CREDIT = 903,
        PUB_BOOKLIMIT = 904,
        PUB_POSITION = 905,
        PUB_WITHDRAW = 906,
        PUB_MARGINDEBT = 907,
        #endregion
        #region 系统状态等
        PUB_STATUS = 909,
        #endregion
        NONE = 999,
    }
}
