/*
 * Option-contract instrument attributes, carried by protobuf-net and binary serialization and
 * exchanged as a flat string dictionary whose eleven keys match between FromDictionary and
 * ToDictionary.
 */
using System;
using System.Collections.Generic;
using Common.Utils;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class ITOption : InstrumentExtend, ICloneable
    {
        /// <summary>
        /// Tags 1 to 11 are the wire identity of these properties and must stay fixed for
        /// previously serialized data to decode into the same members.
        /// </summary>
        [ProtoMember(1)] public string Underlying { get; set; }
        [ProtoMember(2)] public string CallPut { get; set; }
        [ProtoMember(3)] public string ExcersizeType { get; set; }
        [ProtoMember(4)] public DateTime ExpireDate { get; set; }
        [ProtoMember(5)] public int Multiplier { get; set; }
        [ProtoMember(6)] public decimal UnderlyingMarginRatio { get; set; }
        [ProtoMember(7)] public decimal ExcersizePriceCount { get; set; }
        [ProtoMember(8)] public decimal Strike { get; set; }
        [ProtoMember(9)] public string OptionKind { get; set; }
        [ProtoMember(10)] public decimal ExcersizeCommission { get; set; }
        [ProtoMember(11)] public string ExcersizeSettleType { get; set; }


        /// <summary>
        /// Any missing key throws KeyNotFoundException. The five text members are copied as they
        /// are, and ExpireDate goes through the yyyyMMdd date converter with DateTime.MinValue
        /// passed alongside.
        /// </summary>
        public override void FromDictionary(Dictionary<string, string> dict)
        {
            Underlying = dict["Underlying"];
            CallPut = dict["CallPut"];
            ExcersizeType = dict["ExcersizeType"];
            ExpireDate = ConvertUtils.ToDateBy_yyyyMMdd(dict["ExpireDate"], DateTime.MinValue);
            Multiplier = ConvertUtils.ToInt32(dict["Multiplier"], 0);
            UnderlyingMarginRatio = ConvertUtils.ToDecimal(dict["UnderlyingMarginRatio"], 0);
            Strike = ConvertUtils.ToDecimal(dict["Strike"], 0);
            // ExcersizePriceCount is a decimal property but is read through ToInt32, so the int
            // result is widened to decimal on assignment.
            ExcersizePriceCount = ConvertUtils.ToInt32(dict["ExcersizePriceCount"], 0);
            OptionKind = dict["OptionKind"];
            ExcersizeCommission = ConvertUtils.ToDecimal(dict["ExcersizeCommission"], 0);
            ExcersizeSettleType = dict["ExcersizeSettleType"];
        }

        /// <summary>
        /// ExpireDate is written as yyyy-MM-dd, and the decimals and the int are written through
        /// their parameterless ToString.
        /// </summary>
        public override Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string>
            {
                {"Underlying", Underlying},
                {"CallPut", CallPut},
                {"ExcersizeType", ExcersizeType},
                {"ExpireDate", ExpireDate.ToString("yyyy-MM-dd")},
                {"Multiplier", Multiplier.ToString()},
                {"Strike", Strike.ToString()},
                {"UnderlyingMarginRatio", UnderlyingMarginRatio.ToString()},
                {"ExcersizePriceCount", ExcersizePriceCount.ToString()},
                {"OptionKind", OptionKind},
                {"ExcersizeCommission", ExcersizeCommission.ToString()},
                {"ExcersizeSettleType", ExcersizeSettleType}
            };
        }


        public override object Clone()
        {
            // Only strings and value types are held, so the shallow MemberwiseClone shares nothing
            // mutable.
            return MemberwiseClone();
        }
    }
}
