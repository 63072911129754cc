/*
 * Links an account and sub-account to a book ID together with a limit name, as a
 * protobuf-serializable record with no behaviour.
 */
#region Using Directives

using System;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class BookPriv
    {
        [ProtoMember(1)]
        public int AccountID { get; set; }
        [ProtoMember(2)]
        public int SubAccountID { get; set; }
        [ProtoMember(3)]
        public int BookID { get; set; }
        [ProtoMember(4)]
        public string BookLimitName { get; set; }
    }
}
