/*
 * Numeric action codes passed between client and server, grouped by purpose in blocks of a
 * hundred: session, order entry, reports, algo routing, cache refresh, queries, day operations and
 * recovery. ActionTypeConvertor casts every member to short, so any new value must stay within the
 * short range, at most 32767.
 */
namespace OMSData.Enums
{
    /// <summary>
    /// Action是Client到Server的请求类型，广义上的Action也常用于服务端对一种请求的一次性响应结果推送
    /// 但是当一种Action可能推送多次响应结果时，会有两种处理方式：
    /// □□一种处理方式是通过发布一种Report类型的Topic，客户端根据需要订阅这种报告的主题；
    /// □□另一种处理方式是Server向Client分多次不同的Action类型进行推送
    /// </summary>
    public enum EOMSActionType
    {
        /// <summary>
        /// NONE (0) and UNKNOWN (1) are distinct. ActionTypeConvertor maps undefined codes to
        /// UNKNOWN, while a code of 0 comes back as NONE.
        /// </summary>
        NONE = 0,
        #region 一般Action类型
        UNKNOWN = 1,
        LOGIN = 2,
        LOGOUT = 3,
        HEARTBEAT = 4,
        EMSOMSHEARTBEAT = 5,
        #endregion
        #region 下单Action类型
        SEND_ORDER = 101,
        CANCEL_ORDER = 102,
        MODIFY_ORDER = 103,
        OPTION_EXERCISE = 104,
        OPTION_CLOSE = 105,
        MANUAL_ADD_ORDER = 106,
        MANUAL_ADD_OPTION = 107,
        EXCLUDE_DIVIDEND = 108,
        EXCLUDE_RIGHT = 109,
        #endregion
        #region 报单和成交回报
        //           帐户余额及其他成交后需要更新的帐户属性
        REPORT_BEGIN = 201,
        REPORT_END = 202,
        ORDER_RTN = 203,
        TRADE_RTN = 204,
        CANCEL_ERR_RTN = 205,
        ALGO_SUBORD_RTN = 206,
        //         订单状态改变之后，与订单关联的Algo状态改变主动推送更新
        ALGO_RTN = 207,
        #endregion
        #region 子单或Algo的路由策略Action类型
        NEXT_STRA_ID = 301,
        NEXT_BASKET = 302,
        SEND_ALGO = 303,
        PAUSE_ALGO = 304,
        RESUME_ALGO = 305,
        STOP_ALGO = 306,
        #endregion
        #region Get类型
        GET_SYS = 401,          //取系统参数表的记录
        GET_ACCT = 402,         //更新帐户缓存信息
        GET_SUBACCT = 403,      //更新subacct缓存信息
        GET_BOOK = 404,         //更新book缓存信息
        GET_INST = 405,         //更新合约信息
        GET_STRA_CFG = 406,     //更新组合交易策略配置信息
        GET_MARKETDAY = 407,
        #endregion
        #region QRY类型
        QRY_CREDITS = 501,
        QRY_POSITIONS = 502,
        QRY_BOOKLMTS = 503,
        QRY_ORDERS = 504,
        QRY_TRADES = 505,
        QRY_SYSSTATUS = 506,
        QRY_WITHDRAWS = 507,
        QRY_MARGINDEBTS = 508,
        #endregion
        #region 操作类型
        SETTLE_DAY = 601,
        FINISH_CHECK = 602,
        INIT_DAY = 603,
        CMP_CREDITS = 604,
        CMP_POSITIONS = 605,
        CMP_TRADES = 606,
        #endregion
        #region 恢复纪录
        RECOVER_ORDERS = 701,
        RECOVER_ALGOS = 702,
        RECOVER_TRADES = 703,
        /// <summary>
        /// 801 and 802 fall in the 800 block, though they are listed in this region.
        /// </summary>
        BATCH_ADD_QUOTE_OPOINT = 801,
        INSERT_OTC_INST = 802,
        #endregion
        /// <summary>
        /// These 900 block codes use the same numbers as PUB_ORDER and PUB_TRADE in EOMSTopicType,
        /// so a bare integer must be read against the right enum.
        /// </summary>
        TF_ADJ_BRK_CRD = 901,
        TF_ADJ_BRK_POS = 902,
    }
}
