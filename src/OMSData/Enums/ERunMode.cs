/*
 * Run mode codes; BACKTEST is 0, so an unset value means backtest.
 */
namespace OMSData.Enums
{
    public enum ERunMode
    {
        BACKTEST = 0,
        SIMULATE = 1,
        REALTRADE = 2,
    }
}
