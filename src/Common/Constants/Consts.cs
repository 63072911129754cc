namespace OMSData.Data
{
    /// <summary>
    /// All three values are in seconds. Convert them before passing them to APIs that expect
    /// milliseconds.
    /// </summary>
    public class Consts
    {
        /// <summary>
        ///     Seconds for sending '\n' to KeepAlive.Check for detecting clients connection.
        /// </summary>
        public const int PUBLISH_HEARTBEAT_INTERVAL = 15;

        /// <summary>
        ///     Socket close with time span.
        /// </summary>
        public const int SOCKET_LINGER_TIME_SPAN = 60;

        /// <summary>
        ///     Socket for idle seconds.
        /// </summary>
        public const int SOCKET_KEEP_ALIVE_IDLE = 30;
    }
}
