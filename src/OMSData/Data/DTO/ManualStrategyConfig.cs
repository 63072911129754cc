/*
 * Protobuf-serializable description of one manual-strategy parameter, giving its sequence index,
 * strategy and parameter names, display label and a default value kept as text.
 */
using OMSData.Enums;
using ProtoBuf;
using System;

namespace OMSData.Data
{
    [ProtoContract, Serializable]
    public class ManualStrategyConfig
    {
        [ProtoMember(1)]
        public int SequenceIndex { get; set; }
        [ProtoMember(2)]
        public string StrategyName { get; set; }
        [ProtoMember(3)]
        public string ParameterName { get; set; }
        [ProtoMember(4)]
        public string DisplayName { get; set; }
        [ProtoMember(5)]
        public string DefaultValue { get; set; }
    }
}
