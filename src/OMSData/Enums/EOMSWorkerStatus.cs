/*
 * Worker state codes; IDLE is 0, so it is the default value.
 */
namespace OMSData.Enums
{
    public enum EOMSWorkerStatus
    {
        IDLE = 0,
        PROCESSING = 1,
        STOPPED = 2,
    }
}
