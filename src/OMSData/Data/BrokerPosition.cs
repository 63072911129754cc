/*
 * Represents one position line reported by a broker for an account and symbol, with today's and
 * yesterday's quantities, average price and contract code beside the system-side quantities and
 * price. The Update methods copy fields from a fresh broker snapshot into an existing instance
 * without touching its identity or system fields. Equality and hashing both use symbol, side and
 * the three broker quantities. BrokerPositionList clones a provider's whole list deeply.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class BrokerPosition : ICloneable
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public string ProviderID { get; set; }
        [ProtoMember(4)]
        public string BrokerAccountID { get; set; } = string.Empty;
        [ProtoMember(5)]
        public string Symbol { get; set; } = string.Empty;
        [ProtoMember(6)]
        public string PositionSide { get; set; } = string.Empty;
        [ProtoMember(7)]
        public decimal Position { get; set; }
        [ProtoMember(8)]
        public decimal TdPosition { get; set; }
        [ProtoMember(9)]
        public decimal YdPosition { get; set; }
        [ProtoMember(10)]
        public decimal AvgPrice { get; set; }
        [ProtoMember(11)]
        public string ContractCode { get; set; } = string.Empty;
        [ProtoMember(12)]
        public decimal SysPosition { get; set; }
        [ProtoMember(13)]
        public decimal SysYdPosition { get; set; }
        [ProtoMember(14)]
        public decimal SysAvgPrice { get; set; }

        /// <summary>
        ///     账户名
        /// </summary>
        [ProtoMember(15)]
        public string AccountName { get; set; } = string.Empty;

        /// <summary>
        ///     资管账户名
        /// </summary>
        [ProtoMember(16)]
        public string SubAccountName { get; set; } = string.Empty;

        /// <summary>
        ///     合约名称
        /// </summary>
        [ProtoMember(17)]
        public string InstrumentName { get; set; } = string.Empty;
        /// <summary>
        /// Overwrites Position, TdPosition, YdPosition, AvgPrice and ContractCode from bPosition
        /// and returns this. Three of these fields feed GetHashCode, so an instance held in a hash
        /// set or used as a dictionary key must be removed before updating and re-added afterwards.
        /// </summary>
        public BrokerPosition UpdatePosition(BrokerPosition bPosition)
        {
            this.Position = bPosition.Position;
            this.TdPosition = bPosition.TdPosition;
            this.YdPosition = bPosition.YdPosition;
            this.AvgPrice = bPosition.AvgPrice;
            this.ContractCode = bPosition.ContractCode;
            return this;
        }

        /// <summary>
        /// Copies only ContractCode; quantities and price stay as they were.
        /// </summary>
        public BrokerPosition UpdateRZPosition(BrokerPosition bPosition)
        {
            this.ContractCode = bPosition.ContractCode;
            return this;
        }

        /// <summary>
        /// Copies the same five fields as UpdatePosition.
        /// </summary>
        public BrokerPosition UpdateNetAndRQPosition(BrokerPosition bPosition)
        {
            this.Position = bPosition.Position;
            this.TdPosition = bPosition.TdPosition;
            this.YdPosition = bPosition.YdPosition;
            this.AvgPrice = bPosition.AvgPrice;
            this.ContractCode = bPosition.ContractCode;
            return this;
        }

        /// <summary>
        /// Hashes exactly the fields Equals compares, which keeps equal instances in the same hash
        /// bucket. Identity fields such as AccountID and BrokerAccountID take no part, so positions
        /// of different accounts with the same symbol, side and quantities are Equal.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Symbol, PositionSide, Position, TdPosition, YdPosition);
        }
        public override bool Equals(object obj)
        {
            if (this == null)
                return false;
            if (obj == null)
                return false;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a BrokerPosition.
            if (!obj.GetType().Equals(this.GetType()))
                return false;
            if (!(obj is BrokerPosition))
                return false;
            var b = obj as BrokerPosition;
            if (this.Symbol != b.Symbol)
                return false;
            if (this.PositionSide != b.PositionSide)
                return false;
            if (this.Position != b.Position)
                return false;
            if (this.TdPosition != b.TdPosition)
                return false;
            if (this.YdPosition != b.YdPosition)
                return false;
            return true;
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    [Serializable]
    [ProtoContract]
    public class BrokerPositionList : ICloneable
    {
        [ProtoMember(1)]
        public string Provider { get; set; }
        [ProtoMember(2)]
        public List<BrokerPosition> BrokerPositions { get; set; }

        /// <summary>
        /// Builds a new list and clones each position into it, so changes to the copy's positions
        /// do not reach the original. A null BrokerPositions list or a null element throws
        /// NullReferenceException.
        /// </summary>
        public object Clone()
        {
            BrokerPositionList brokerPositionList = new BrokerPositionList()
            {
                Provider = this.Provider,
                BrokerPositions = new List<BrokerPosition>()
            };
            foreach (BrokerPosition position in this.BrokerPositions)
            {
                brokerPositionList.BrokerPositions.Add((BrokerPosition)position.Clone());
            }
            return brokerPositionList;
        }
    }
}
