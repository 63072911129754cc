/*
 * Protobuf-serializable query reply with the owning system name and a list of Position records,
 * tags 1 and 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询持仓返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class QryPositionsRsp
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }
        [ProtoMember(2)]
        public List<Position> Positions { get; set; }
    }
}
