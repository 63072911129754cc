/*
 * Protobuf request for the next basket ID within a BelongSystem, sent with a session token.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class NextBasketIDReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string SessionToken { get; set; }
    }
}
