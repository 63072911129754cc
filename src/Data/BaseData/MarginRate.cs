/*
 * Margin ratios for the long and short sides, each given both by money and by volume and keyed by
 * SymbolExch, carried by protobuf-net tags 1 to 5 and by binary serialization.
 */
using System;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class MarginRate
    {
        [ProtoMember(1)] public string SymbolExch { get; set; }
        [ProtoMember(2)] public double LongMarginRatioByMoney { get; set; }
        [ProtoMember(3)] public double LongMarginRatioByVolume { get; set; }
        [ProtoMember(4)] public double ShortMarginRatioByMoney { get; set; }
        [ProtoMember(5)] public double ShortMarginRatioByVolume { get; set; }
    }
}
