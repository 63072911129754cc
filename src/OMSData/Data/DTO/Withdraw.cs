/*
 * Protobuf-serializable transfer record with trade day, current and original client order IDs,
 * creation and finish times, status and error text; Clone gives a shallow copy.
 */
using OMSData.Enums;
using ProtoBuf;
using System;

namespace OMSData.Data
{
    /// <summary>
    /// 转账记录
    /// </summary>
    [ProtoContract, Serializable]
    public class Withdraw
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }
        [ProtoMember(2)]
        public string TradeDay { get; set; }
        /// <summary>
        /// 客户订单ID
        /// </summary>
        [ProtoMember(3)]
        public string ClOrderID { get; set; }
        /// <summary>
        /// 原始客户订单ID
        /// </summary>
        [ProtoMember(4)]
        public string OriginalClOrderID { get; set; }
        [ProtoMember(5)]
        public DateTime CreateTime { get; set; }
        [ProtoMember(6)]
        public DateTime FinishedTime { get; set; }
        [ProtoMember(7)]
        public EOrderStatus Status { get; set; }
        [ProtoMember(8)]
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Withdraw does not declare ICloneable, so this Clone is reached only through a
        /// Withdraw-typed reference, not via the interface.
        /// </summary>
        public object Clone()
        {
            object result = this.MemberwiseClone();//浅复制
            return result;
        }
    }
}
