/*
 * Protobuf message naming an order by BelongSystem, ClOrderID and BrokerOrderID, with the session
 * token and a ReportMsg text, at tags 1 to 5. It carries BrokerOrderID where ReportBeginReq
 * carries ReportClOrderID. All five strings are null unless set.
 */
using System;
using ProtoBuf;
using OMSData.Enums;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class ReportEndReq
    {
        #region property

        [ProtoMember(1)]
        public string BelongSystem
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string ClOrderID
        {
            get;
            set;
        }

        [ProtoMember(3)]
        public string BrokerOrderID
        {
            get;
            set;
        }

        [ProtoMember(4)]
        public string SessionToken
        {
            get;
            set;
        }

        [ProtoMember(5)]
        public string ReportMsg
        {
            get;
            set;
        }
        #endregion
    }
}
