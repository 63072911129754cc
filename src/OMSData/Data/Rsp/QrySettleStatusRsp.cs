/*
 * Protobuf reply giving the running stage and status for a BelongSystem, along with its current
 * trade day as a string.
 */
using OMSData.Enums;
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    [Serializable]
    [ProtoContract]
    public class QrySettleStatusRsp
    {
        [ProtoMember(1)]
        public EOMSRunningStage Stage { get; set; }

        [ProtoMember(2)]
        public EOMSRunningStatus Status { get; set; }

        [ProtoMember(3)]
        public string BelongSystem { get; set; }

        [ProtoMember(4)]
        public string CurrentTradeDay { get; set; }
    }
}
