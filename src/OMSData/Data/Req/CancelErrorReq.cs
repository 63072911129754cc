/*
 * Protobuf message reporting that a cancel failed for the order known by ClOrderID and
 * BrokerOrderID, with the failure text in CancelErrorMsg.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class CancelErrorReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }
        [ProtoMember(2)]
        public string ClOrderID { get; set; }
        [ProtoMember(3)]
        public string BrokerOrderID { get; set; }
        [ProtoMember(4)]
        public string CancelErrorMsg { get; set; }
        [ProtoMember(5)]
        public string SessionToken { get; set; }
    }
}
