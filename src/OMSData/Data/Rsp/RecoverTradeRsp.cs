/*
 * Protobuf-serializable reply pairing a provider name with a list; the TradeReqs list holds Trade
 * objects, not request types.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 收容账户成交返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class RecoverTradeRsp
    {
        [ProtoMember(1)]
        public string Provider { get; set; }
        [ProtoMember(2)]
        public List<Trade> TradeReqs { get; set; }
    }
}
