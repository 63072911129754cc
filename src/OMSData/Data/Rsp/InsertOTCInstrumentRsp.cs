/*
 * Protobuf-serializable reply to creating an OTC instrument, carrying a success flag and an error
 * message.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 新建OTC合约返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class InsertOTCInstrumentRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
