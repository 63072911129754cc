using ProtoBuf;
using System;
using System.Collections.Generic;

namespace OMSData.Data.Rsp
{
    /// <summary>
    /// 账簿信息
    /// </summary>
    [ProtoContract, Serializable]
    public class GetBookRsp
    {
        /// <summary>
        /// 账簿信息
        /// </summary>
        [ProtoMember(1)]
        public List<Book> Books;
    }
}
