/*
 * Protobuf-serializable login reply with user identity, success flag, session token, error text,
 * admin flag, book privileges, algo and PE server settings, and a list of permission strings.
 */
using OMSData.Enums;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 登录请求返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class LoginRsp
    {
        [ProtoMember(1)]
        public int UserID { get; set; }
        /// <summary>
        /// 是否登录成功
        /// </summary>
        [ProtoMember(2)]
        public bool LoginSuccess { get; set; }
        [ProtoMember(3)]
        public string UserName { get; set; }
        [ProtoMember(4)]
        public string SessionToken { get; set; }
        [ProtoMember(5)]
        public string ErrorMsg { get; set; }
        [ProtoMember(6)]
        public bool IsAdminUser { get; set; }
        [ProtoMember(7)]
        public string ViewOthers { get; set; }
        /// <summary>
        /// BookPrivs, AlgoServers, PEServer and Permissions are reference types left null by the
        /// default constructor until they are filled.
        /// </summary>
        [ProtoMember(8)]
        public List<BookPriv> BookPrivs { get; set; }
        [ProtoMember(9)]
        public List<AlgoServerConfig> AlgoServers { get; set; }
        [ProtoMember(10)]
        public PEServerConfig PEServer { get; set; }
        /// <summary>
        /// 功能权限如["cancel","addorder","cashdeposit","cashwithdrawal",...]
        /// </summary>
        [ProtoMember(11)]
        public List<string> Permissions { get; set; }
    }
}
