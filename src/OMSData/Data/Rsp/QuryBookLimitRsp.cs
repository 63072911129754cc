/*
 * Protobuf reply with a BelongSystem and its book limits as a list of strings, which is null until
 * assigned.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    [Serializable]
    [ProtoContract]
    public class QuryBookLimitRsp
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public List<string> BookLimits { get; set; }
    }
}
