/*
 * Protobuf request that wraps one Instrument, sent together with the session token.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class InsertOTCInstrumentReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }

        [ProtoMember(2)]
        public Instrument OTCInstrument { get; set; }
    }
}
