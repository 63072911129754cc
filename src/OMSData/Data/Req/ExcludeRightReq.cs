/*
 * Protobuf message describing a rights adjustment that adds AddQuantity to one position,
 * identified by account, sub-account, book, user, symbol and direction.
 */
using ProtoBuf;
using OMSData.Enums;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class ExcludeRightReq
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }

        [ProtoMember(2)]
        public int SubAccountID { get; set; }

        [ProtoMember(3)]
        public int BookID { get; set; }

        [ProtoMember(4)]
        public int UserID { get; set; }

        [ProtoMember(5)]
        public string Symbol { get; set; }

        [ProtoMember(6)]
        public EPositionDirection PositionDir { get; set; }

        [ProtoMember(7)]
        public decimal AddQuantity { get; set; }

        [ProtoMember(8)]
        public string BelongSystem { get; set; }

        [ProtoMember(9)]
        public string SessionToken { get; set; }

        /// <summary>
        /// Shallow copy through MemberwiseClone; because the members are only value types and
        /// strings, changing the copy leaves the original untouched.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
