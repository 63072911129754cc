/*
 * Protobuf-serializable reply for the start-of-day step, with the same seven fields and tags as
 * FinishCheckRsp: stage, status, owning system, trade day, result flag, error text and error code.
 */
using ProtoBuf;
using OMSData.Enums;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 开盘状态
    /// </summary>
    [ProtoContract, Serializable]
    public class InitDayRsp
    {
        [ProtoMember(1)]
        public EOMSRunningStage Stage { get; set; }
        [ProtoMember(2)]
        public EOMSRunningStatus Status { get; set; }
        [ProtoMember(3)]
        public string BelongSystem { get; set; }
        [ProtoMember(4)]
        public string CurrentTradeDay { get; set; }
        [ProtoMember(5)]
        public bool Result { get; set; }
        [ProtoMember(6)]
        public string ErrorMsg { get; set; }
        [ProtoMember(7)]
        public int ErrorCode { get; set; }
    }
}
