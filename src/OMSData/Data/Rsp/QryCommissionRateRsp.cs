/*
 * Protobuf-serializable reply carrying CommissionRate entries in a public list field tagged 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询手续费率信息响应
    /// </summary>
    [ProtoContract, Serializable]
    public class QryCommissionRateRsp
    {
        [ProtoMember(1)]
        public List<CommissionRate> CommissionRateList;
    }
}
