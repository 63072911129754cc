/*
 * Protobuf-serializable reply carrying ManualStrategyConfig entries, one per strategy parameter,
 * in a public list field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询策略名称、参数和参数初始值信息返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetStrategyConfigRsp
    {
        [ProtoMember(1)]
        public List<ManualStrategyConfig> ManualStrategyConfigs;
    }
}
