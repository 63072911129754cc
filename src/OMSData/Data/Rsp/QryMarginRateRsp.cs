/*
 * Protobuf-serializable reply carrying MarginRate entries in a public list field tagged 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询合约的保证金费率信息响应
    /// </summary>
    [ProtoContract, Serializable]
    public class QryMarginRateRsp
    {
        [ProtoMember(1)]
        public List<MarginRate> MarginRateList;
    }
}
