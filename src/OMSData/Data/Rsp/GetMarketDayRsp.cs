/*
 * Protobuf-serializable reply holding a two-level dictionary in which string keys map to inner
 * dictionaries from string to bool.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询市场交易日返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetMarketDayRsp
    {
        [ProtoMember(1)]
        public Dictionary<string, Dictionary<string, bool>> MarketDayDict;
    }
}
