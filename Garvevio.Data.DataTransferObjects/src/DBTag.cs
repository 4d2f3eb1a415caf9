/*
 * Declares four data contracts for tag records: a tag linked to a reference by RefID and RefType,
 * search tags attached to a playblock or a channel, and a bare search tag per customer. Only
 * members marked DataMember are serialized, each under its property name.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class DBTag
    {
        [DataMember()]
        public int TagLinkID { get; set; }
        [DataMember()]
        public int CustomerID { get; set; }
        [DataMember()]
        public string TagName { get; set; }
        /// <summary>
        /// RefID and RefType travel as a pair; RefType is free text and nothing here checks it.
        /// </summary>
        [DataMember()]
        public int RefID { get; set; }
        [DataMember()]
        public string RefType { get; set; }
        [DataMember()]
        public bool IsDeleted { get; set; }
    }
    /// <summary>
    /// Mirrors DBChannelSearchTagResult except that the owner is PlayBlockID instead of ChannelID.
    /// </summary>
    [DataContract()]
    public class DBPlayblockSearchTagResult
    {
        [DataMember()]
        public int SearchTagID { get; set; }
        [DataMember()]
        public string SearchTagName { get; set; }
        [DataMember()]
        public int PlayBlockID { get; set; }
        [DataMember()]
        public int UpdatedBy { get; set; }
        [DataMember()]
        public bool IsDeleted { get; set; }
    }
    [DataContract()]
    public class DBChannelSearchTagResult
    {
        [DataMember()]
        public int SearchTagID { get; set; }
        [DataMember()]
        public string SearchTagName { get; set; }
        [DataMember()]
        public int ChannelID { get; set; }
        [DataMember()]
        public int UpdatedBy { get; set; }
        [DataMember()]
        public bool IsDeleted { get; set; }
    }
    [DataContract()]
    public class DBSearchTagResult
    {
        [DataMember()]
        public int SearchTagID { get; set; }
        [DataMember()]
        public int CustomerID { get; set; }
        [DataMember()]
        public string SearchTagName { get; set; }
    }
}
