/*
 * Protobuf-serializable reply carrying Instrument objects in a public list field tagged 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 查询合约信息返回消息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetInstrumentRsp
    {
        [ProtoMember(1)]
        public List<Instrument> Instruments;
    }
}
