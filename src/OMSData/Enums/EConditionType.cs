/*
 * Integer codes for order condition kinds, from IMMEDIATELY (0) through FOK (5).
 */
namespace OMSData.Enums
{
    public enum EConditionType
    {
        IMMEDIATELY = 0,
        TOUCH_LOSS = 1,
        TOUCH_PROFIT = 2,
        PARKED_ORDER = 3,
        FAK = 4,
        FOK = 5,
    }
}
