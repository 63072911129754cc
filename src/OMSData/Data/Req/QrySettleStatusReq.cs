/*
 * Protobuf request holding only the session token at tag 1.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [Serializable()]
    [ProtoContract]
    public class QrySettleStatusReq
    {
        [ProtoMember(1)]
        public string SessionToken
        {
            get;
            set;
        }
    }
}
