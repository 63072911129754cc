/*
 * Protobuf query that holds only the caller's session token.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class GetStrategyConfigReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }
    }
}
