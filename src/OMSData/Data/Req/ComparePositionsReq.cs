/*
 * Protobuf message whose only content is the session token in tag 1.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Req
{
    [Serializable]
    [ProtoContract]
    public class ComparePositionsReq
    {
        /// <summary>
        /// 客户端用户会话token
        /// </summary>
        [ProtoMember(1)]
        public string SessionToken { get; set; }
    }
}
