/*
 * Protobuf request to cancel the order ClOrderID within BelongSystem on behalf of a user.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    /// <summary>
    /// Cancel请求
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class CancelReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string ClOrderID { get; set; }

        /// <summary>
        /// CancelClOrderID and Provider start as empty strings, so they read as empty rather than
        /// null unless the sender assigns them.
        /// </summary>
        [ProtoMember(3)]
        public string CancelClOrderID { get; set; } = string.Empty;

        [ProtoMember(4)]
        public int UserID { get; set; }

        [ProtoMember(5)]
        public string SessionToken { get; set; }

        [ProtoMember(6)]
        public string Provider { get; set; } = string.Empty;
    }
}
