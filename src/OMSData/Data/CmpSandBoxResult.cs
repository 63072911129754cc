/*
 * Defines three comparison result records: funds per account and currency, positions per symbol
 * and direction, and trades per symbol. Each pairs broker-side and system-side values or match
 * text with account and instrument names. None of them computes its difference fields; callers
 * fill BalanceDiff and PositionDiff and may then call Normalize, which rounds in place and returns
 * the same instance.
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
    public class CmpCreditResult
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public string Currency { get; set; }
        [ProtoMember(4)]
        public decimal Balance { get; set; }
        [ProtoMember(5)]
        public decimal SysBalance { get; set; }
        [ProtoMember(6)]
        public decimal BalanceDiff { get; set; }
        /// <summary>
        ///     账户名
        /// </summary>
        [ProtoMember(7)]
        public string AccountName { get; set; }

        /// <summary>
        ///     资管账户名
        /// </summary>
        [ProtoMember(8)]
        public string SubAccountName { get; set; }
        /// <summary>
        /// Rounds the three amounts to two places with banker's rounding, so 0.125 becomes 0.12.
        /// BalanceDiff is rounded on its own and not recomputed from the other two.
        /// </summary>
        public CmpCreditResult Normalize()
        {
            Balance = Math.Round(Balance, 2);
            BalanceDiff = Math.Round(BalanceDiff, 2);
            SysBalance = Math.Round(SysBalance, 2);
            return this;
        }
    }

    /// <summary>
    ///     持仓比对结果
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class CmpPositionResult : ICloneable
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public string Symbol { get; set; }
        [ProtoMember(4)]
        public EPositionDirection PositionDir { get; set; }
        [ProtoMember(5)]
        public decimal Position { get; set; }
        [ProtoMember(6)]
        public decimal SysPosition { get; set; }
        [ProtoMember(7)]
        public decimal PositionDiff { get; set; }

        /// <summary>
        ///     账户名
        /// </summary>
        [ProtoMember(8)]
        public string AccountName { get; set; } = string.Empty;

        /// <summary>
        ///     资管账户名
        /// </summary>
        [ProtoMember(9)]
        public string SubAccountName { get; set; } = string.Empty;

        /// <summary>
        ///     合约名称
        /// </summary>
        [ProtoMember(10)]
        public string InstrumentName { get; set; } = string.Empty;

        /// <summary>
        /// Returns the inherited reference-based hash; Equals is not overridden either, so two
        /// results with identical fields are still distinct in sets and dictionaries.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Rounds quantities to whole units using banker's rounding: 2.5 becomes 2 and 3.5 becomes
        /// 4.
        /// </summary>
        public CmpPositionResult Normalize()
        {
            Position = Math.Round(Position, 0);
            SysPosition = Math.Round(SysPosition, 0);
            PositionDiff = Math.Round(PositionDiff, 0);
            return this;
        }

        /// <summary>
        /// Shallow copy; all members are values, enums or strings, so nothing mutable is shared.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 成交比对结果
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class CmpTradeResult : ICloneable
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public string Symbol { get; set; }
        [ProtoMember(4)]
        public EOrderSide Side { get; set; }
        [ProtoMember(5)]
        public EPositionAction Action { get; set; }
        [ProtoMember(6)]
        public string Matched { get; set; } = string.Empty;
        [ProtoMember(7)]
        public string MatchResult { get; set; } = string.Empty;

        /// <summary>
        ///     账户名
        /// </summary>
        [ProtoMember(8)]
        public string AccountName { get; set; } = string.Empty;

        /// <summary>
        ///     资管账户名
        /// </summary>
        [ProtoMember(9)]
        public string SubAccountName { get; set; } = string.Empty;

        /// <summary>
        ///     合约名称
        /// </summary>
        [ProtoMember(10)]
        public string InstrumentName { get; set; } = string.Empty;

        /// <summary>
        ///     券商成交编号
        /// </summary>
        [ProtoMember(11)]
        public string BrokerExecID { get; set; } = string.Empty;

        /// <summary>
        /// Same reference-based hashing as CmpPositionResult: two trade results are equal only if
        /// they are the same instance.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Shallow copy of a record whose members are all values, enums or strings.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
