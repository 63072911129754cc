/*
 * Account record exchanged over protobuf-net. Each ProtoMember number is its field tag on the
 * wire, so a peer must use the same numbers for the values to line up.
 */
using System;
using OMSData.Enums;
using ProtoBuf;

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class Account
    {
        [ProtoMember(1)]
        public Int32 AcctID { get; set; }

        [ProtoMember(2)]
        public String BelongSystem { get; set; }

        [ProtoMember(3)]
        public string ClientName { get; set; }

        [ProtoMember(4)]
        public Decimal TotalShares { get; set; }

        [ProtoMember(5)]
        public decimal TotalAssets { get; set; }

        [ProtoMember(6)]
        public Decimal NetWorth { get; set; }

        [ProtoMember(7)]
        public EAccountStatus Status { get; set; }

        /// <summary>
        /// Returns the client name, so a list or combo box bound to accounts shows ClientName, or
        /// an empty entry while ClientName is still null.
        /// </summary>
        public override string ToString()
        {
            return ClientName;
        }
    }
}
