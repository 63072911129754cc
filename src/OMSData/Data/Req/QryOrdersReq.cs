/*
 * Protobuf order query with a session token and a symbol filter. The filter starts as an empty
 * string rather than null.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [Serializable()]
    [ProtoContract]
    public class QryOrdersReq
    {
        #region property
        [ProtoMember(1)]
        public string SessionToken
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string FilterSymbol
        {
            get;
            set;
        } = string.Empty;
        #endregion
    }
}
