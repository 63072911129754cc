/*
 * Protobuf message identifying an order by BelongSystem, ClOrderID and BrokerOrderID, tagged 1 to
 * 7. It carries an EOrderStatus, a filled quantity, a session token and message text. None of its
 * strings has an initializer, so an unset one is null.
 */
using System;
using ProtoBuf;
using OMSData.Enums;

namespace OMSData.Data.Req
{
    [ProtoContract]
    [Serializable()]
    public class OrderRtnReq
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
        public EOrderStatus Status
        {
            get;
            set;
        }

        [ProtoMember(5)]
        public decimal FilledQty
        {
            get;
            set;
        }

        [ProtoMember(6)]
        public string SessionToken
        {
            get;
            set;
        }

        [ProtoMember(7)]
        public string OrderMsg
        {
            get;
            set;
        }
        #endregion
    }
}
