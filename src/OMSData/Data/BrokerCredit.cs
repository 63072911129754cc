/*
 * Holds the funds a broker reports for one broker account and currency, next to the system's own
 * balance and available figures, plus display names. Equality is value-based: GetHashCode mixes
 * the five identifying fields, while Equals compares every public property, so objects that are
 * equal always share a hash. Normalize rounds the money fields to two places in place.
 */
#region Using Directives

using System;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class BrokerCredit
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public string BrokerAccountID { get; set; }
        [ProtoMember(4)]
        public string Provider { get; set; }
        [ProtoMember(5)]
        public string Currency { get; set; }
        /// <summary>
        ///     账户余额
        ///     期货: 静态权益
        ///     股票: 余额
        /// </summary>
        [ProtoMember(6)]
        public decimal Balance { get; set; }
        /// <summary>
        ///     已支出饥佣金(期货:手续费+平仓盈亏+浮动盈亏5, 股票:本金+冻结)
        /// </summary>
        [ProtoMember(7)]
        public decimal LockedBalance { get; set; }
        /// <summary>
        ///     股票 - 冻结资金
        /// </summary>
        [ProtoMember(8)]
        public decimal FrozenBalance { get; set; }
        /// <summary>
        ///     可用资金
        /// </summary>
        [ProtoMember(9)]
        public decimal Available { get; set; }
        /// <summary>
        ///     保证金
        /// </summary>
        [ProtoMember(10)]
        public decimal DepositMargin { get; set; }


        [ProtoMember(11)]
        public decimal SysBalance { get; set; }
        [ProtoMember(12)]
        public decimal SysAvailable { get; set; }

        /// <summary>
        ///     账户名
        /// </summary>
        [ProtoMember(13)]
        public string AccountName { get; set; } = string.Empty;

        /// <summary>
        ///     资管账户名
        /// </summary>
        [ProtoMember(14)]
        public string SubAccountName { get; set; } = string.Empty;

        /// <summary>
        /// Hashes only the identifying fields; two credits for the same account, provider and
        /// currency with different balances hash alike but are not Equal.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(AccountID, SubAccountID, BrokerAccountID, Provider, Currency);
        }


        public override bool Equals(object obj)
        {
            if (this == null)
                return false;
            if (obj == null)
                return false;
            if (!obj.GetType().Equals(this.GetType()))
                return false;
            // Compares property by property through reflection. A property whose type is neither a
            // value type nor string makes the whole comparison return false, so adding a list or
            // object property would make any two instances unequal.
            System.Reflection.PropertyInfo[] ips = obj.GetType().GetProperties();
            foreach (var p in ips)
            {
                if (p.PropertyType.IsValueType || p.PropertyType.FullName == typeof(string).FullName)
                {
                    // object.Equals on boxed decimals compares numeric value, so 1.5 and 1.50
                    // count as equal.
                    if (!object.Equals(p.GetValue(this), p.GetValue(obj)))
                        return false;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public override string ToString()
        {
            return $"{BrokerAccountID}({Provider}) {Currency}" +
                   $" Balance: {Balance}, Available: {Available}";
        }

        /// <summary>
        /// Rounds seven money fields to two places with banker's rounding and returns this; for
        /// example, a Balance of 1000.005 becomes 1000.00 and 1000.015 becomes 1000.02.
        /// </summary>
        public BrokerCredit Normalize()
        {
            Balance = Math.Round(Balance, 2);
            Available = Math.Round(Available, 2);
            LockedBalance = Math.Round(LockedBalance, 2);
            FrozenBalance = Math.Round(FrozenBalance, 2);
            DepositMargin = Math.Round(DepositMargin, 2);
            SysBalance = Math.Round(SysBalance, 2);
            SysAvailable = Math.Round(SysAvailable, 2);
            return this;
        }
    }
}
