/*
 * Protobuf request holding the session token as a public field at tag 1.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class LogoutReq
    {
        [ProtoMember(1)]
        public string SessionToken;
    }
}
