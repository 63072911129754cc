/*
 * Protobuf-serializable reply holding a list of CmpPositionResult entries from a position
 * comparison.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 对比持仓结果返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class ComparePositionsRsp
    {
        [ProtoMember(1)]
        public List<CmpPositionResult> Results { get; set; }
    }
}
