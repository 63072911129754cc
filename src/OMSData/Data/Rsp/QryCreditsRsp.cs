/*
 * Protobuf-serializable query reply with the owning system name and a list of Credit entries, tags
 * 1 and 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询信用金额返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class QryCreditsRsp
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }
        [ProtoMember(2)]
        public List<Credit> Credits { get; set; }
    }
}
