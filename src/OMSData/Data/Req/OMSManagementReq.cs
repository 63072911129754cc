/*
 * Declares FinishCheckReq, a protobuf message that holds only a session token.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class FinishCheckReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }
    }
}
