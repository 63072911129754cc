/*
 * Protobuf-serializable reply holding a list of CmpTradeResult entries from a trade comparison.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 对比交易结果返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class CompareTradesRsp
    {
        [ProtoMember(1)]
        public List<CmpTradeResult> Results { get; set; }
    }
}
