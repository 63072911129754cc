/*
 * Protobuf contract with no members, so it serializes to an empty message.
 */
using System;
using ProtoBuf;

namespace OMSData.Data.Req
{
    [Serializable()]
    [ProtoContract]
    public class QryCommonReq
    {
    }
}
