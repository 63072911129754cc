/*
 * Order lifecycle states numbered 0 to 12 without gaps. PENDING (0) is the default value, and
 * UNKNOWN (12) comes last.
 */
namespace OMSData.Enums
{
    public enum EOrderStatus
    {
        PENDING = 0,
        REPORTING = 1,
        NEW = 2,
        OPEN = 3,
        PARTIALFILLED = 4,
        FILLED = 5,
        PARTIALCANCELLED = 6,
        CANCELLED = 7,
        REJECTED = 8,
        CANCELING = 9,
        PENDINGCANCEL = 10,
        CANCELFAIL = 11,
        UNKNOWN = 12
    }
}
