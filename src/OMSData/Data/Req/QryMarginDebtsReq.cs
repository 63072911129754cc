/*
 * Protobuf query request whose sole field is the session token.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class QryMarginDebtsReq
    {
        [ProtoMember(1)]
        public string SessionToken
        {
            get;
            set;
        }
    }
}
