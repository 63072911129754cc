/*
 * Protobuf request carrying only a session token at tag 1.
 */
using System;
using ProtoBuf;
using OMSData.Enums;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class GetMarketDayReq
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
