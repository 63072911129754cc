/*
 * Protobuf-serializable reply holding a list of CmpCreditResult entries from a credit comparison.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 对比信用结果返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class CompareCreditsRsp
    {
        [ProtoMember(1)]
        public List<CmpCreditResult> Results { get; set; }
    }
}
