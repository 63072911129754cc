/*
 * Protobuf request for the next strategy ID within a BelongSystem; it also carries an AlgoOrderID
 * and the session token.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class NextStrategyIDReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string SessionToken { get; set; }

        [ProtoMember(3)]
        public string AlgoOrderID { get; set; }

    }
}
