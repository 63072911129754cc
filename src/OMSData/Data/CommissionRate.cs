/*
 * Holds commission rates for one product kind or exchange symbol, split into open, close and
 * close-today rates, each given both per money amount and per volume.
 */
#region Using Directives

using System;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class CommissionRate
    {
        /// <summary>
        ///     合约品种或标的证券
        /// </summary>
        [ProtoMember(1)]
        public string KindOrSymbolExch { get; set; }
        [ProtoMember(2)]
        /// <summary>
        ///     开仓比例
        /// </summary>
        public double OpenRatioByMoney { get; set; }
        /// <summary>
        /// These rates are double, not decimal, so fractional rates such as 0.0003 are stored as
        /// binary approximations.
        /// </summary>
        [ProtoMember(3)]
        public double OpenRatioByVolume { get; set; }
        [ProtoMember(4)]
        public double CloseRatioByMoney { get; set; }
        [ProtoMember(5)]
        public double CloseRatioByVolume { get; set; }
        [ProtoMember(6)]
        public double CloseTodayRatioByMoney { get; set; }
        [ProtoMember(7)]
        public double CloseTodayRatioByVolume { get; set; }
    }
}
