/*
 * Protobuf query whose only content is the session token at tag 1.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class QryBookLimitsReq
    {
        [ProtoMember(1)]
        public string SessionToken
        {
            get;
            set;
        }
    }
}
