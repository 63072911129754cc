/*
 * Holds one algorithmic order as a plain data record that protobuf-net serializes by field number
 * and that is also marked for .NET binary serialization. It carries the account, sub-account, book
 * and user identifiers with their display names, the instrument and venue, side, status and
 * position action, order identifiers, prices, quantities, timestamps and free-text remark and
 * error fields. No member computes anything from another.
 */
#region Using Directives

using System;
using OMSData.Enums;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class AlgoOrder : ICloneable
    {
        /// <summary>
        /// The numbers in the ProtoMember attributes identify each field on the wire, not the
        /// property names, so changing or reusing a number breaks reading of data written earlier.
        /// </summary>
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
        public string SymbolExch { get; set; }
        [ProtoMember(7)]
        public string Exchange { get; set; }
        [ProtoMember(8)]
        public string Provider { get; set; }
        [ProtoMember(10)]
        public EOrderSide Side { get; set; }
        [ProtoMember(11)]
        public EOrderStatus Status { get; set; }
        [ProtoMember(12)]
        public EPositionAction PositionAction { get; set; }
        [ProtoMember(13)]
        public string BelongSystem { get; set; }
        [ProtoMember(14)]
        public string TradeDay { get; set; }
        [ProtoMember(15)]
        public string ClOrderID { get; set; }
        [ProtoMember(16)]
        public string AlgoOrderID { get; set; }
        [ProtoMember(17)]
        public int StrategyID { get; set; }
        [ProtoMember(18)]
        public decimal Price { get; set; }
        [ProtoMember(19)]
        public decimal AvgFilledPrice { get; set; }
        [ProtoMember(20)]
        public decimal TotalQuantity { get; set; }
        [ProtoMember(21)]
        
        public decimal TotalFilledQuantity { get; set; }
        [ProtoMember(22)]
        public decimal RemainingQuantity { get; set; }
        [ProtoMember(23)]
        public DateTime CreatedTime { get; set; }
        [ProtoMember(24)]
        public DateTime LastUpdatedTime { get; set; }
        [ProtoMember(25)]
        public string Remark { get; set; }
        [ProtoMember(26)]
        public string ErrorMsg { get; set; }
        [ProtoMember(29)]
        public string AccountName { get; set; }
        [ProtoMember(30)]
        public string SubAccountName { get; set; }
        [ProtoMember(31)]
        public string BookName { get; set; }
        [ProtoMember(32)]
        public string UserName { get; set; }
        [ProtoMember(33)]
        public string InstrumentName { get; set; }
        /// <summary>
        /// Returns a shallow copy; every member is a value type, enum or string, so the copy shares
        /// no mutable state with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
