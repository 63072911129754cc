/*
 * Protobuf reply with a success flag and error text, in tags one and two.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    [Serializable]
    [ProtoContract]
    public class ReportBeginRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }

        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
