/*
 * Protobuf-serializable wrapper for a list of Withdraw records.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data
{
    /// <summary>
    /// 转账记录列表
    /// </summary>
    [ProtoContract, Serializable]
    public class WithdrawList : ICloneable
    {
        [ProtoMember(1)]
        public List<Withdraw> Withdraws { get; set; }

        public object Clone()
        {
            // The copy shares the original's List object, so adding or removing through either is
            // seen by both.
            object result = this.MemberwiseClone();//浅复制
            return result;
        }
    }
}
