/*
 * Empty protobuf contract: an instance encodes to no fields at all.
 */
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class AmendReq
    {
    }
}
