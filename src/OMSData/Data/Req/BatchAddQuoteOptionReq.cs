/*
 * Protobuf message that sends a list of OptionQuote entries in one call, together with the
 * caller's session token.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class BatchAddQuoteOptionReq
    {
        [ProtoMember(1)]
        public string SessionToken { get; set; }
        [ProtoMember(2)]
        public List<OptionQuote> OptionQuoteList;
    }
}
