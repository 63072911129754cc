/*
 * Describes a tradable instrument with its identifiers, exchange, type, currency, tick size and
 * commission, plus an optional type-specific extension object. The extension travels two ways.
 * protobuf-net carries it through ExtendDict as a string dictionary. JSON ignores both Extend and
 * ExtendDict and carries it through ExtendStr as a type name and JSON text joined by "==>". Clone
 * copies the extension too, and ITBond shows how an extension maps its fields to and from
 * dictionary entries.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class Instrument : ICloneable
    {
        [ProtoMember(1)]
        public string Symbol { get; set; }
        [ProtoMember(2)]
        public string SymbolExch { get; set; }
        [ProtoMember(3)]
        public string InstrumentName { get; set; }
        [ProtoMember(4)]
        public string Region { get; set; }
        [ProtoMember(5)]
        public string Exchange { get; set; }
        [ProtoMember(6)]
        public string Type { get; set; }
        [ProtoMember(7)]
        public string Currency { get; set; }
        /// <summary>
        ///     最小报价瑒
        /// </summary>
        [ProtoMember(8)]
        public decimal MinPriceInterval { get; set; }
        /// <summary>
        ///     交易费率
        /// </summary>
        [ProtoMember(9)]
        public decimal Commission { get; set; }
        /// <summary>
        ///     合约扩展字段
        /// </summary>
        [ProtoMember(10)]
        [JsonIgnore]
        public Dictionary<string, string> ExtendDict
        {
            // Builds a fresh dictionary on every read, so adding entries to the returned
            // dictionary does not change Extend; with no extension the result is empty, not null.
            get
            {
                if (this.Extend == null)
                    return new Dictionary<string, string>();
                return this.Extend.ToDictionary();
            }
            set
            {
                // When no extension exists yet, the Type string chooses the subclass, so Type must
                // be set before this property; a null or unrecognised Type silently discards the
                // value. An existing extension is filled in place, whatever Type says now.
                if (this.Extend == null)
                {
                    switch (this.Type)
                    {
                        case "BOND":
                            Extend = new ITBond();
                            break;
                        case "FUTURES":
                            Extend = new ITFuture();
                            break;
                        case "STOCK":
                            Extend = new ITEquity();
                            break;
                        case "OPTION":
                            Extend = new ITOption();
                            break;
                        case "INDEX":
                            Extend = new ITIndex();
                            break;
                        default:
                            return;
                    }
                }
                // The dictionary must contain the keys the chosen subclass reads. ITBond reads
                // both of its keys by indexer, so a missing key throws KeyNotFoundException.
                this.Extend.FromDictionary(value);
            }
        }
        [JsonIgnore]
        public InstrumentExtend Extend { get; set; }
        public string ExtendStr
        {
            get
            {
                if (this.Extend != null)
                {
                    // Writes the runtime class name, the separator and the JSON of the extension;
                    // an ITBond, for example, gives "ITBond==>" followed by its JSON object. The
                    // class name matches the case labels in the setter, so the value reads back.
                    return this.Extend.GetType().Name + "==>" + JsonConvert.SerializeObject(Extend);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if (value == null || value.Trim() == string.Empty)
                {
                    Extend = null;
                }
                else
                {
                    // Splitting drops empty pieces and needs exactly two. So "ITBond==>{}" yields
                    // a default ITBond, while "ITBond==>", or JSON text that itself contains
                    // "==>", leaves Extend null.
                    var parts = value.Split(new string[] { "==>" }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts == null || parts.Length != 2)
                    {
                        Extend = null;
                    }
                    else
                    {
                        switch (parts[0])
                        {
                            case "ITBond":
                                Extend = JsonConvert.DeserializeObject<ITBond>(parts[1]);
                                break;
                            case "ITFuture":
                                Extend = JsonConvert.DeserializeObject<ITFuture>(parts[1]);
                                break;
                            case "ITEquity":
                                Extend = JsonConvert.DeserializeObject<ITEquity>(parts[1]);
                                break;
                            case "ITOption":
                                Extend = JsonConvert.DeserializeObject<ITOption>(parts[1]);
                                break;
                            case "ITIndex":
                                Extend = JsonConvert.DeserializeObject<ITIndex>(parts[1]);
                                break;
                            default:
                                Extend = null;
                                break;
                        }
                    }
                }
            }
        }
        public override string ToString()
        {
            return Symbol;
        }
        public object Clone()
        {
            // MemberwiseClone copies the Extend reference, so it is replaced with a clone of its
            // own to keep the copy's extension independent.
            Instrument inst = (Instrument)this.MemberwiseClone();
            if (this.Extend != null)
            {
                inst.Extend = (InstrumentExtend)this.Extend.Clone();
            }
            return inst;
        }
    }

    /// <summary>
    /// Contract for type-specific instrument data: ToDictionary and FromDictionary must use the
    /// same keys, so a dictionary produced by one can be read by the other.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public abstract class InstrumentExtend : ICloneable
    {
        public abstract Dictionary<string, string> ToDictionary();

        public abstract void FromDictionary(Dictionary<string, string> dict);

        public abstract object Clone();
    }

    [Serializable]
    [ProtoContract]
    public class ITBond : InstrumentExtend, ICloneable
    {
        [ProtoMember(1)]
        public int UpDownLimit { get; set; }
        [ProtoMember(2)]
        public decimal FaceValue { get; set; }

        public override void FromDictionary(Dictionary<string, string> dict)
        {
            FaceValue = Common.Utils.ConvertUtils.ToDecimal(dict["FaceValue"], decimal.Zero);
            UpDownLimit = Common.Utils.ConvertUtils.ToInt32(dict["UpDownLimit"], 0);
        }

        public override Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string>
            {
                { "FaceValue", FaceValue.ToString() },
                { "UpDownLimit", UpDownLimit.ToString() }
            };
        }
        public override object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
