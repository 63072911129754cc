/*
 * Protobuf-serializable reply to an option exercise, carrying a success flag and an error message.
 */
using ProtoBuf;
using System;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 期权行权返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class OptionExerciseRsp
    {
        [ProtoMember(1)]
        public bool Result { get; set; }
        [ProtoMember(2)]
        public string ErrorMsg { get; set; }
    }
}
