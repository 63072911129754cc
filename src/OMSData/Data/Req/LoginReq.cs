/*
 * Protobuf login message with a user name, a password, a validation salt and a flag for
 * algo-originated logins; tags one to four fix its wire layout.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{ 
    /// <summary>
    /// 登录请求
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class LoginReq
    {
        [ProtoMember(1)]
        public string UserName { get; set; }

        [ProtoMember(2)]
        public string Password { get; set; }

        /// <summary>
        /// 校验秘钥
        /// </summary>
        [ProtoMember(3)]
        public string ValidSalt { get; set; }

        /// <summary>
        /// 是否算法发起请求
        /// </summary>
        [ProtoMember(4)]
        public bool FromAlgo { get; set; }
    }

}
