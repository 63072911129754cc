/*
 * Protobuf-serializable sub-account record with account links, balances, currency, engine and
 * provider settings and an EAccountStatus; ToString returns the sub-account name.
 */
using OMSData.Enums;
using ProtoBuf;
using Common.Utils;

using System;

namespace OMSData.Data
{
    /// <summary>
    /// 子账户
    /// </summary>
    [ProtoContract, Serializable]
    public class SubAccount
    {
        /// <summary>
        /// 账号ID
        /// </summary>
        [ProtoMember(1)]
        public int AcctID { get; set; }
        /// <summary>
        /// 子账户，是本地系统的基础账户
        /// </summary>
        [ProtoMember(2)]
        public int SubAcctID { get; set; }
        [ProtoMember(3)]
        public string BelongSystem { get; set; }
        [ProtoMember(4)]
        public string SubAcctName { get; set; }
        [ProtoMember(5)]
        public string Currency { get; set; }
        [ProtoMember(6)]
        public decimal LeggerBalance { get; set; }
        /// <summary>
        /// Nothing here derives EquityBalance from the ledger and credit balances; it is a stored
        /// value, so whoever fills the object has to keep the three consistent.
        /// </summary>
        [ProtoMember(7)]
        public decimal CreditBalance { get; set; }
        /// <summary>
        /// 账户总度 = 实际余额 + 信用余额
        /// </summary>
        [ProtoMember(8)]
        public decimal EquityBalance { get; set; }
        /// <summary>
        /// 冻结余额 = 只有在控制台撤出资金时，由于风控审批，产生冻结金额
        /// </summary>
        [ProtoMember(9)]
        public decimal FrozenBalance { get; set; }
        [ProtoMember(10)]
        public int EMSID { get; set; }
        [ProtoMember(11)]
        public int AlgoEngineID { get; set; }
        [ProtoMember(12)]
        public string AccountType { get; set; }
        [ProtoMember(13)]
        public string EXEProvider { get; set; }
        [ProtoMember(14)]
        public EAccountStatus Status { get; set; }
        [ProtoMember(15)]
        public string SupportedMarkets { get; set; }

        /// <summary>
        /// String concatenation or any display that relies on ToString shows SubAcctName; when the
        /// name is unset the method returns null.
        /// </summary>
        public override string ToString()
        {
            return this.SubAcctName;
        }
    }
}
