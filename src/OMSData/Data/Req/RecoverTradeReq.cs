/*
 * Protobuf request holding a provider and a session token at tags 1 and 2. Both strings are null
 * on a new instance.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class RecoverTradeReq
    {
        #region property
        [ProtoMember(1)]
        public string Provider
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string SessionToken
        {
            get;
            set;
        }
        #endregion
    }
}
