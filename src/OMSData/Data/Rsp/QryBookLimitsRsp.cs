/*
 * Protobuf-serializable query reply giving the owning system name and a list of BookLimit entries,
 * tagged 1 and 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询对账簿的权限设置返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class QryBookLimitsRsp
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }
        [ProtoMember(2)]
        public List<BookLimit> BookLimits { get; set; }
    }
}
