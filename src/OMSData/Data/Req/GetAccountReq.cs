/*
 * Protobuf query with a session token and BelongSystem, where BelongSystem is declared as a public
 * field.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class GetAccountReq
    {
        [ProtoMember(1)]
        public string BelongSystem;

        [ProtoMember(2)]
        public string SessionToken { get; set; }
    }
}
