/*
 * Protobuf request that names one algo order by AlgoOrderID and StrategyID within a BelongSystem,
 * sent with a session token; BrokerTaskID starts as an empty string, not null.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class AlgoOrderRtnReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string SessionToken { get; set; }

        [ProtoMember(3)]
        public int StrategyID { get; set; }

        [ProtoMember(4)]
        public string AlgoOrderID { get; set; }

        [ProtoMember(5)]
        public string BrokerTaskID { get; set; } = string.Empty;
    }
}
