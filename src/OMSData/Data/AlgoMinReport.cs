/*
 * Per-report message for an algo order, tied to account, sub-account and strategy IDs and
 * serialized with protobuf-net under tags 1 to 7.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class AlgoMinReport
    {
        [ProtoMember(1)]
        public string Provider { get; set; }

        [ProtoMember(2)]
        public string AlgoOrderID { get; set; }

        [ProtoMember(3)]
        public string Symbol { get; set; }

        /// <summary>
        /// Free-form report values as string key/value pairs. Both keys and values stay strings, so
        /// any numeric parsing is left to the reader.
        /// </summary>
        [ProtoMember(4)]
        public Dictionary<string, string> Datas { get; set; }

        [ProtoMember(5)]
        public int AccountID { get; set; }

        [ProtoMember(6)]
        public int SubAccountID { get; set; }

        [ProtoMember(7)]
        public int StrategyID { get; set; }
    }

}
