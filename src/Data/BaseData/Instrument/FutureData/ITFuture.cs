/*
 * Future-specific instrument attributes, serializable by protobuf-net and binary serialization and
 * exchanged as a flat string dictionary through FromDictionary and ToDictionary, which use the
 * same eight keys.
 */
using System;
using System.Collections.Generic;
using Common.Utils;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class ITFuture : InstrumentExtend, ICloneable
    {
        [ProtoMember(1)] public string Kind { get; set; }
        [ProtoMember(2)] public DateTime ExpireDate { get; set; }
        [ProtoMember(3)] public string Unit { get; set; }
        [ProtoMember(4)] public bool IsUnderlyingAssets { get; set; }
        [ProtoMember(5)] public int Multiplier { get; set; }
        [ProtoMember(6)] public int UpDownLimit { get; set; }
        [ProtoMember(7)] public decimal MarginRatio { get; set; }
        [ProtoMember(8)] public decimal DiscountRate { get; set; }

        /// <summary>
        /// Every key must be present or the indexer throws KeyNotFoundException; ExpireDate text
        /// goes through ConvertUtils.ToDateBy_yyyyMMdd with DateTime.MinValue passed alongside, and
        /// the numeric fields go through the int and decimal converters with 0 passed alongside.
        /// </summary>
        public override void FromDictionary(Dictionary<string, string> dict)
        {
            Kind = dict["Kind"];
            ExpireDate = ConvertUtils.ToDateBy_yyyyMMdd(dict["ExpireDate"], DateTime.MinValue);
            Unit = dict["Unit"];
            UpDownLimit = ConvertUtils.ToInt32(dict["UpDownLimit"], 0);
            IsUnderlyingAssets = ConvertUtils.ToBoolean(dict["IsUnderlyingAssets"], false);
            Multiplier = ConvertUtils.ToInt32(dict["Multiplier"], 0);
            MarginRatio = ConvertUtils.ToDecimal(dict["MarginRatio"], 0);
            DiscountRate = ConvertUtils.ToDecimal(dict["DiscountRate"], 0);
        }

        /// <summary>
        /// ExpireDate is written in yyyy-MM-dd form and the numbers with their parameterless
        /// ToString, so the decimal text follows the current culture's number format.
        /// </summary>
        public override Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string>
            {
                {"Kind", Kind},
                {"ExpireDate", ExpireDate.ToString("yyyy-MM-dd")},
                {"Unit", Unit},
                {"IsUnderlyingAssets", IsUnderlyingAssets.ToString()},
                {"Multiplier", Multiplier.ToString()},
                {"UpDownLimit", UpDownLimit.ToString()},
                {"MarginRatio", MarginRatio.ToString()},
                {"DiscountRate", DiscountRate.ToString()}
            };
        }

        /// <summary>
        /// A shallow copy is enough because every member is a string or a value type.
        /// </summary>
        public override object Clone()
        {
            return MemberwiseClone();
        }
    }
}
