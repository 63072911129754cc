/*
 * Protobuf request to change the price of the order ClOrderID. It repeats CancelReq's first six
 * tags and adds the new Price as tag 7.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class ModifyReq
    {
        [ProtoMember(1)]
        public string BelongSystem { get; set; }

        [ProtoMember(2)]
        public string ClOrderID { get; set; }

        /// <summary>
        /// CancelClOrderID and Provider read as empty strings on a new instance unless they are
        /// assigned.
        /// </summary>
        [ProtoMember(3)]
        public string CancelClOrderID { get; set; } = string.Empty;

        [ProtoMember(4)]
        public int UserID { get; set; }

        [ProtoMember(5)]
        public string SessionToken { get; set; }

        [ProtoMember(6)]
        public string Provider { get; set; } = string.Empty;

        /// <summary>
        /// 修改后的新价格
        /// </summary>
        [ProtoMember(7)]
        public decimal Price { get; set; }
    }
}
