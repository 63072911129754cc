/*
 * Connection settings for a pricing service: a request address and port, a separate push address
 * and subscriber port, a message data type and a compression switch, serialized by protobuf-net
 * tags 1 to 7 and by binary serialization.
 */
using System;
using ProtoBuf;

namespace OMSData.Data
{
    [ProtoContract]
    [Serializable]
    public class PEServerConfig
    {
        [ProtoMember(1)] public int PEServerID { get; set; } //配置ID
        [ProtoMember(2)] public string ServerIP { get; set; } //定价服务地址
        [ProtoMember(3)] public string PubServerIP { get; set; } //定价服务推送地址
        [ProtoMember(4)] public int ServerPort { get; set; } //定价服务端口
        [ProtoMember(5)] public int SubscriberPort { get; set; } //定价推送订阅端口
        [ProtoMember(6)] public string MessageDataType { get; set; } //消息数据类型
        [ProtoMember(7)] public bool EnableCompression { get; set; } //是否允许压缩
    }
}
