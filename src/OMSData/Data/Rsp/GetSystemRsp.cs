/*
 * Protobuf-serializable system settings reply: a name and ERunMode, then a group of MD Redis
 * connection settings with data type and compression flag, then OMS server address and ports with
 * their data type and compression flag, and a description.
 */
using ProtoBuf;
using OMSData.Enums;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询本地系统对象返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetSystemRsp
    {
        [ProtoMember(1)]
        public string SystemName;
        [ProtoMember(2)]
        public OMSData.Enums.ERunMode RunMode;

        /// <summary>
        /// Public fields, not properties, carry the ProtoMember tags 1 to 13 in this class.
        /// </summary>
        [ProtoMember(3)]
        public string MDRedisIP;
        [ProtoMember(4)]
        public int MDRedisPort;
        [ProtoMember(5)]
        public string MDRedisPassword;
        [ProtoMember(6)]
        public EOMSDataType MDMessageDataType;
        [ProtoMember(7)]
        public bool MDEnableCompresion;

        [ProtoMember(8)]
        public string OMSServerIP;
        [ProtoMember(9)]
        public int OMSHostPort;
        [ProtoMember(10)]
        public int OMSSubscribePort;
        [ProtoMember(11)]
        public EOMSDataType OMSMessageDataType;
        [ProtoMember(12)]
        public bool OMSEnableCompresion;

        [ProtoMember(13)]
        public string Description;
    }
}
