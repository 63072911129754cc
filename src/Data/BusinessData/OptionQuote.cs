using System;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class OptionQuote
    {
        /// <summary>
        ///     所属系统
        /// </summary>
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        /// <summary>
        ///     报价方
        /// </summary>
        [ProtoMember(2)]
        public string CounterParty { get; set; }


        /// <summary>
        ///     期权ID
        /// </summary>
        [ProtoMember(3)]
        public string Symbol { get; set; }

        /// <summary>
        ///     报价日期
        /// </summary>
        [ProtoMember(4)]
        public string QuoteDate { get; set; }

        /// <summary>
        ///     头寸方向
        /// </summary>
        [ProtoMember(5)]
        public string Side { get; set; }

        /// <summary>
        ///     认购认沽方向
        /// </summary>
        [ProtoMember(6)]
        public string CallPut { get; set; }
        
        /// <summary>
        ///     到期日期
        /// </summary>
        [ProtoMember(7)]
        public string ExpiryDate { get; set; }

        /// <summary>
        ///     当前期权波动率
        /// </summary>
        [ProtoMember(8)]
        public decimal OpenVol { get; set; }

        /// <summary>
        ///     当前期权价格
        /// </summary>
        [ProtoMember(9)]
        public decimal OpenPricePct { get; set; }
    }
}
