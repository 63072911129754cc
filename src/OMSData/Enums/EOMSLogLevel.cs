/*
 * Log severity codes that rise with severity, from Info 0 to Error 2.
 */
namespace OMSData.Enums
{
    public enum EOMSLogLevel
    {
        Info = 0,
        Warning = 1,
        Error = 2,
    }
}
