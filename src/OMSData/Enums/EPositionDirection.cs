/*
 * Long or short side; the default value 0 names no member.
 */
namespace OMSData.Enums
{
    public enum EPositionDirection
    {
        LONG = 1,//多仓
        SHORT = 2,//空仓
    }
}
