/*
 * Protobuf query under a session token; Reload is a flag that is false on a new instance.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class GetInstrumentReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }

        [ProtoMember(2)]
        public bool Reload { get; set; }
    }
}
