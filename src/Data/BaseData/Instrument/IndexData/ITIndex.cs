/*
 * Index-specific instrument attribute holding a single flag, serializable by protobuf-net and
 * binary serialization and exchanged as a one-key string dictionary.
 */
using System;
using System.Collections.Generic;
using Common.Utils;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class ITIndex : InstrumentExtend, ICloneable
    {
        [ProtoMember(1)] public bool IsUnderlyingAssets { get; set; }

        public override void FromDictionary(Dictionary<string, string> dict)
        {
            // Throws KeyNotFoundException when the IsUnderlyingAssets key is absent.
            IsUnderlyingAssets = ConvertUtils.ToBoolean(dict["IsUnderlyingAssets"], false);
        }

        public override Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string>
            {
                {"IsUnderlyingAssets", IsUnderlyingAssets.ToString()}
            };
        }

        public override object Clone()
        {
            // The single bool member makes this shallow copy fully independent.
            return MemberwiseClone();
        }
    }
}
