/*
 * Protobuf-serializable reply carrying Account objects in a public list field tagged 1.
 */
using ProtoBuf;
using OMSData.Enums;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 获取账户信息返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetAccountRsp
    {
        [ProtoMember(1)]
        public List<Account> Accounts;
    }
}
