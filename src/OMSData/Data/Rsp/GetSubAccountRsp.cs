/*
 * Protobuf-serializable reply carrying SubAccount records in a public list field tagged 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询子账户信息返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetSubAccountRsp
    {
        [ProtoMember(1)]
        public List<SubAccount> SubAccounts;
    }
}
