/*
 * Protobuf request holding nothing but a session token, tagged 1.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class TFAdjustByBrokerCreditReq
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
