/*
 * Protobuf-serializable reply to a logout request, carrying a success flag and an error message.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 登出请求返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class LogoutRsp
    {
        [ProtoMember(1)]
        public bool LogoutSuccess { get; set; }
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
