/*
 * Defines a book record with its ID, owning system, name, description and status, serializable by
 * protobuf-net field number.
 */
#region Using Directives

using System;
using OMSData.Enums;
using ProtoBuf;

#endregion

namespace OMSData.Data
{
    [Serializable]
    [ProtoContract]
    public class Book
    {
        [ProtoMember(1)]
        public int BookID { get; set; }
        [ProtoMember(2)]
        public string BelongSystem { get; set; }
        [ProtoMember(3)]
        public string BookName { get; set; }
        [ProtoMember(4)]
        public string Description { get; set; }
        [ProtoMember(5)]
        public EBookStatus Status { get; set; }
        /// <summary>
        /// Returns just BookName, so the text is null when no name is set.
        /// </summary>
        public override string ToString()
        {
            return BookName;
        }
    }
}
