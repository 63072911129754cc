/*
 * Running or stopped state; the default value 0 names no member.
 */
namespace OMSData.Enums
{
    public enum EOMSRunningStatus
    {
        RUNNING = 1,
        STOPPED = 2,
    }
}
