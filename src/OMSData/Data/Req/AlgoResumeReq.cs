/*
 * Protobuf message that names one algo order to resume by AlgoOrderID; it uses the same four tags
 * as AlgoPauseReq, with BelongSystem and Provider starting empty.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class AlgoResumeReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }

        [ProtoMember(2)]
        public string AlgoOrderID { get; set; }

        [ProtoMember(3)]
        public string BelongSystem { get; set; } = string.Empty;

        [ProtoMember(4)]
        public string Provider { get; set; } = string.Empty;
    }
}
