/*
 * Protobuf request with one member, the session token, at tag 1.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class TFAdjustByBrokerPositionReq
    {
        #region property
        [ProtoMember(1)]
        public string SessionToken
        {
            get;
            set;
        }
        #endregion
    }
}
