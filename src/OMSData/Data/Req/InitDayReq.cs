/*
 * Protobuf request that carries only a session token, in tag 1.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class InitDayReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }
    }
}
