namespace OMSData.Enums
{
    /// <summary>
    /// 认购或者认沽
    /// </summary>
    public enum ECallPut
    {
        /// <summary>
        /// CALL is 0, so an unset field of this type reads as CALL.
        /// </summary>
        CALL = 0,//认购
        PUT = 1,//认沽
    }
}
