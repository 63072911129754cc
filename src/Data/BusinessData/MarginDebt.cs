/*
 * A margin financing or securities lending debt record, holding the owning account, sub-account,
 * book and user, the instrument, trade and expiry days, interest, and the amounts repaid or paid
 * directly. It is serializable by protobuf-net and binary serialization. AssignNew overwrites this
 * instance from another record, Normalize hands the instance back, and Clone gives a shallow copy;
 * all three return an object so calls can be chained.
 */
using System;
using OMSData.Enums;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class MarginDebt : ICloneable
    {
        [ProtoMember(1)] public int DebtID { get; set; } //堆栈ID
        [ProtoMember(2)] public int AccountID { get; set; } //交易账户ID
        [ProtoMember(3)] public int SubAccountID { get; set; } //子账户ID
        [ProtoMember(4)] public int BookID { get; set; } //组合ID
        [ProtoMember(5)] public int UserID { get; set; } //用户ID
        [ProtoMember(6)] public string Symbol { get; set; } //合约ID
        [ProtoMember(7)] public EMarginDebtType DebtType { get; set; } //头寸类型：融资，融券
        [ProtoMember(8)] public DateTime TradeTime { get; set; } //交易时间
        [ProtoMember(9)] public string InitialExpireDay { get; set; } //合约初始到期时间
        [ProtoMember(10)] public string ExpireDay { get; set; } //合约到期时间
        [ProtoMember(11)] public bool Extended { get; set; } //合约续期
        [ProtoMember(12)] public decimal InterestRate { get; set; } //已产生的利息
        [ProtoMember(13)] public decimal RepaymentPincipal { get; set; } //偿还的本金,融资：资金，融券：仓位
        [ProtoMember(14)] public decimal RepaymentPosition { get; set; } //偿还的仓位，融资：折算成仓位，融券：折算成资金
        [ProtoMember(15)] public decimal RepaymentInterest { get; set; } //偿还的利息，融资：资金，融券：仓位
        [ProtoMember(16)] public EMarginPaidStatus RepaymentStatus { get; set; } //偿还本金状态：1-已归还，0-未归还
        [ProtoMember(17)] public decimal PaidPincipal { get; set; } //直接偿还的本金,融资：资金，融券：仓位
        [ProtoMember(18)] public decimal PaidPosition { get; set; } //直接偿还的仓位，融资：折算成仓位，融券：折算成资金
        [ProtoMember(19)] public decimal PaidInterest { get; set; } //直接偿还的利息，融资：资金，融券：仓位
        [ProtoMember(20)] public string BelongSystem { get; set; } //所属系统
        [ProtoMember(21)] public string TradeDay { get; set; } //交易日
        [ProtoMember(22)] public string AccountName { get; set; } //交易账户fullname
        [ProtoMember(23)] public string SubAccountName { get; set; } //子账户fullname
        [ProtoMember(24)] public string BookName { get; set; } //组合名称
        [ProtoMember(25)] public string UserName { get; set; } //用户名称
        [ProtoMember(26)] public string InstrumentName { get; set; } //合约名称

        /// <summary>
        /// Copies all 26 members from debt in place, IDs and names included, so this object takes
        /// on the other record's values completely while callers holding a reference to it see the
        /// update. Returning this lets a caller write existing.AssignNew(incoming) in one
        /// expression. A null debt throws NullReferenceException on the first read.
        /// </summary>
        public MarginDebt AssignNew(MarginDebt debt)
        {
            DebtID = debt.DebtID;
            AccountID = debt.AccountID;
            SubAccountID = debt.SubAccountID;
            BookID = debt.BookID;
            UserID = debt.UserID;
            Symbol = debt.Symbol;
            DebtType = debt.DebtType;
            TradeDay = debt.TradeDay;
            TradeTime = debt.TradeTime;
            InitialExpireDay = debt.InitialExpireDay;
            InterestRate = debt.InterestRate;
            ExpireDay = debt.ExpireDay;
            Extended = debt.Extended;
            InterestRate = debt.InterestRate;
            RepaymentInterest = debt.RepaymentInterest;
            RepaymentPincipal = debt.RepaymentPincipal;
            RepaymentPosition = debt.RepaymentPosition;
            RepaymentStatus = debt.RepaymentStatus;
            PaidInterest = debt.PaidInterest;
            PaidPincipal = debt.PaidPincipal;
            PaidPosition = debt.PaidPosition;
            BelongSystem = debt.BelongSystem;
            AccountName = debt.AccountName;
            SubAccountName = debt.SubAccountName;
            BookName = debt.BookName;
            UserName = debt.UserName;
            InstrumentName = debt.InstrumentName;
            return this;
        }

        /// <summary>
        ///     若接口中有非法小数，则进行精度化
        /// </summary>
        /// <returns></returns>
        public MarginDebt Normalize()
        {
            // Unlike Option.Normalize and Position.Normalize, no member is rounded here; the same
            // instance is returned so callers can chain it in the same way.
            return this;
        }

        public object Clone()
        {
            // Every member is a string, enum, DateTime or number, so the shallow copy shares
            // nothing that can be changed in place.
            return MemberwiseClone();
        }
    }
}
