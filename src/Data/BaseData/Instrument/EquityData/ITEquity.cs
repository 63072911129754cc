/*
 * Equity-specific instrument attributes, carried by protobuf-net through the numbered members and
 * by binary serialization, and converted to and from a flat string dictionary. FromDictionary and
 * ToDictionary use the same eight keys, so a dictionary built by one holds every key the other
 * reads.
 */
using System;
using System.Collections.Generic;
using Common.Utils;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class ITEquity : InstrumentExtend, ICloneable
    {
        /// <summary>
        /// The ProtoMember numbers are the wire tags; renumbering one makes previously serialized
        /// data decode into the wrong property.
        /// </summary>
        [ProtoMember(1)] public string ListDate { get; set; }
        [ProtoMember(2)] public string DelistDate { get; set; }
        [ProtoMember(3)] public bool IsUnderlyingAssets { get; set; }
        [ProtoMember(4)] public bool IsETF { get; set; }
        [ProtoMember(5)] public bool IsLOF { get; set; }
        [ProtoMember(6)] public bool IsST { get; set; }
        [ProtoMember(7)] public int LotSize { get; set; }
        [ProtoMember(8)] public int UpDownLimit { get; set; }

        /// <summary>
        /// Each key is read through the indexer, so a dictionary missing any of the eight keys
        /// throws KeyNotFoundException; numeric and boolean text goes through ConvertUtils with 0
        /// or false passed alongside.
        /// </summary>
        public override void FromDictionary(Dictionary<string, string> dict)
        {
            ListDate = dict["ListDate"];
            DelistDate = dict["DelistDate"];
            LotSize = ConvertUtils.ToInt32(dict["LotSize"], 0);
            UpDownLimit = ConvertUtils.ToInt32(dict["UpDownLimit"], 0);
            IsUnderlyingAssets = ConvertUtils.ToBoolean(dict["IsUnderlyingAssets"], false);
            IsETF = ConvertUtils.ToBoolean(dict["IsETF"], false);
            IsLOF = ConvertUtils.ToBoolean(dict["IsLOF"], false);
            IsST = ConvertUtils.ToBoolean(dict["IsST"], false);
        }

        public override Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string>
            {
                {"ListDate", ListDate},
                {"DelistDate", DelistDate},
                {"LotSize",LotSize.ToString()},
                {"UpDownLimit",UpDownLimit.ToString()},
                {"IsUnderlyingAssets",IsUnderlyingAssets.ToString()},
                {"IsETF",IsETF.ToString()},
                {"IsLOF",IsLOF.ToString()},
                {"IsST",IsST.ToString()}
            };
        }

        /// <summary>
        /// Every member is a string or a value type, so the shallow MemberwiseClone copy shares
        /// nothing that can be changed in place.
        /// </summary>
        public override object Clone()
        {
            return MemberwiseClone();
        }
    }
}
