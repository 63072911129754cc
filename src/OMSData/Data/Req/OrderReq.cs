/*
 * Carries an order's owner identifiers, instrument details, pricing, quantity, conditional
 * parameters, and broker-side identifiers and status in one protobuf contract tagged 1 to 34.
 * Thirteen string properties start as empty strings. Symbol, BelongSystem and SessionToken start
 * null, as does the ConditionParams dictionary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using OMSData.Enums;

namespace OMSData.Data.Req
{
    /// <summary>
    /// ProtoMember numbers identify fields on the wire, so existing tags must not be changed or
    /// reused. The next free tag is 35.
    /// </summary>
    [ProtoContract]
    [Serializable()]
    public class OrderReq : ICloneable
    {
        #region property
        [ProtoMember(1)]
        public int AccountID
        {
            get;
            set;
        }
        [ProtoMember(2)]
        public int SubAccountID
        {
            get;
            set;
        }
        [ProtoMember(3)]
        public int BookID
        {
            get;
            set;
        }
        [ProtoMember(4)]
        public int UserID
        {
            get;
            set;
        }
        [ProtoMember(5)]
        public string Symbol
        {
            get;
            set;
        }
        [ProtoMember(6)]
        public EPriceType PriceType
        {
            get;
            set;
        }

        [ProtoMember(7)]
        public EConditionType ConditionType
        {
            get;
            set;
        }

        [ProtoMember(8)]
        public EOrderSide Side
        {
            get;
            set;
        }

        [ProtoMember(9)]
        public EPositionAction PositionAction
        {
            get;
            set;
        }

        [ProtoMember(10)]
        public string BelongSystem
        {
            get;
            set;
        }

        [ProtoMember(11)]
        public string SessionToken
        {
            get;
            set;
        }

        [ProtoMember(12)]
        public decimal Price
        {
            get;
            set;
        }

        [ProtoMember(13)]
        public decimal Quantity
        {
            get;
            set;
        }

        [ProtoMember(14)]
        public string Remarks
        {
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Has no initializer, so a new request holds a null dictionary; readers must allow for
        /// that before indexing or enumerating.
        /// </summary>
        [ProtoMember(15)]
        public Dictionary<string, string> ConditionParams
        {
            get;
            set;
        }

        [ProtoMember(16)]
        public string Provider
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(17)]
        public string SymbolExch
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(18)]
        public string Exchange
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(19)]
        public string TradeDay
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(20)]
        public string ClOrderID
        {
            get;
            set;
        } = string.Empty;
        [ProtoMember(21)]
        public string ReportClOrderID
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(22)]
        public string BrokerOrderID
        {
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Holds DateTime.MinValue until a creation time is assigned.
        /// </summary>
        [ProtoMember(23)]
        public DateTime CreatedTime
        {
            get;
            set;
        } = DateTime.MinValue;

        [ProtoMember(24)]
        public EOrderStatus Status
        {
            get;
            set;
        }

        [ProtoMember(25)]
        public string AlgoOrderID
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(26)]
        public Int32 StrategyID 
        { 
            get; 
            set; 
        }

        [ProtoMember(27)]
        public decimal OptionPreSettlement
        {
            get;
            set;
        }

        [ProtoMember(28)]
        public decimal UnderlyingPreSettlement
        {
            get;
            set;
        }

        [ProtoMember(29)]
        public decimal UnderlyingPreClose
        {
            get;
            set;
        }

        [ProtoMember(30)]
        public int LendID
        {
            get;
            set;
        }

        [ProtoMember(31)]
        public string SymbolType
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(32)]
        public string SymbolCurrency
        {
            get;
            set;
        } = string.Empty;

        [ProtoMember(33)]
        public string SymbolExpiryDate
        {
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// These four symbol attributes are strings, so a multiplier must be parsed before any
        /// arithmetic.
        /// </summary>
        [ProtoMember(34)]
        public string SymbolMultiplier
        {
            get;
            set;
        } = string.Empty;

        #endregion

        #region interface
        /// <summary>
        /// MemberwiseClone copies fields one by one. The clone gets its own values and string
        /// references, but ConditionParams refers to the same dictionary, so a key added through
        /// either object shows in both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
