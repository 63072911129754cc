/*
 * Protobuf query naming a provider, a timeout and the instruments to look up, as public fields at
 * tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [Serializable()]
    [ProtoContract]
    public class QryCommissionRateReq
    {
        [ProtoMember(1)]
        public string Provider;

        [ProtoMember(2)]
        public int QueryTimeOut;

        [ProtoMember(3)]
        public List<Instrument> Instruments;
    }
}
