/*
 * Protobuf-serializable message describing a refresh: an ERefreshOp operation, the owning system,
 * a reason text and an ExceptSession string, tagged 1 to 4 on the wire.
 */
using OMSData.Enums;
using ProtoBuf;
using System;

namespace OMSData.Data
{
    /// <summary>
    /// 刷新Action
    /// </summary>
    [ProtoContract, Serializable]
    public class RefreshAction
    {
        [ProtoMember(1)]
        public ERefreshOp Operation { get; set; }
        [ProtoMember(2)]
        public string BelongSystem { get; set; }
        [ProtoMember(3)]
        public string Reason { get; set; }
        [ProtoMember(4)]
        public string ExceptSession { get; set; }
    }
}
