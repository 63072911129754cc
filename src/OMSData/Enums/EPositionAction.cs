/*
 * Position effect codes numbered 0 to 13 without gaps, covering opening, closing, credit account
 * trades, pass-through positions and option exercise. NONE (0) is the default value.
 */
namespace OMSData.Enums
{
    public enum EPositionAction
    {
        NONE = 0,
        //由交易员决定的开仓动作
        OPENPOSITION = 1,
        //由交易员执行的平和转仓
        CLOSEPOSITION = 2,
        CLOSETDPOSITION = 3,
        CLOSEYDPOSITION = 4,
        //信用账户
        BORROWTOBUY = 5,
        BORROWTOSELL = 6,
        COLLATERALBUY = 7,
        COLLATERALSELL = 8,
        BUYTOPAY = 9,
        SELLTOPAY = 10,
        //直通头寸
        AUTO = 11,
        //直通平仓
        AUTOCLOSE = 12,
        //期权行权
        EXERSIZE = 13,
    }
}
