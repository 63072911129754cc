/*
 * Protobuf-serializable query reply with the owning system name and a list of MarginDebt entries
 * for margin accounts.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询保证金账户负债额返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class QryMarginDebtsRsp
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }
        [ProtoMember(2)]
        public List<MarginDebt> MarginDebts { get; set; }
    }
}
