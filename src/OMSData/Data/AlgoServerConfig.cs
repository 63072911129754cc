/*
 * Describes how to reach one algo engine: its ID, server address and two ports, plus a message
 * data type string and a compression flag, as a protobuf-serializable record with no logic.
 */
#region Using Directives

using System;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class AlgoServerConfig
    {
        [ProtoMember(1)]
        public int AlgoEngineID { get; set; }

        [ProtoMember(2)]
        public string ServerIP { get; set; }

        [ProtoMember(3)]
        public int ServerPort { get; set; }

        [ProtoMember(4)]
        public int SubscriberPort { get; set; }
        [ProtoMember(5)]
        public string MessageDataType { get; set; }
        [ProtoMember(6)]
        public bool EnableCompression { get; set; }
    }
}
