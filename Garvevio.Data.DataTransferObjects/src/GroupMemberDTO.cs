/*
 * Describes one member of a group with its display names, logo, flags, counts and audit data,
 * serialized as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class GroupMemberDTO
    {
        [DataMember()]
        public int GroupMemberId { get; set; }
        [DataMember()]
        public int GroupId { get; set; }
        [DataMember()]
        public bool Active { get; set; }
        [DataMember()]
        public string Name { get; set; }
        [DataMember()]
        public string FullName { get; set; }
        [DataMember()]
        public string Description { get; set; }
        /// <summary>
        /// The logo can arrive as LogoId, as raw Logo bytes or as LogoBase64; any of them may be
        /// unset.
        /// </summary>
        [DataMember()]
        public int LogoId { get; set; }
        [DataMember()]
        public bool IsMainOffice { get; set; }
        [DataMember()]
        public int LastUpdatedBy { get; set; }

        [DataMember()]
        public byte[] Logo { get; set; }
        [DataMember()]
        public string LogoBase64 { get; set; }
        [DataMember()]
        public int LocationsCount { get; set; }
        [DataMember()]
        public int ChannelsCount { get; set; }
        [DataMember()]
        public bool IsNormal { get; set; }
        [DataMember()]
        public bool IsTemplate { get; set; }
        [DataMember()]
        public bool IsRemoved { get; set; }
        [DataMember()]
        public bool IsSystem { get; set; }
        /// <summary>
        /// CreatedAt is nullable, so null means no creation time was sent; CreatedBy is a string
        /// while LastUpdatedBy is an int, so the two hold different kinds of value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> CreatedAt { get; set; }
        [DataMember()]
        public string CreatedBy { get; set; }
        [DataMember()]
        public string GroupMemberType { get; set; }
        [DataMember()]
        public string Country { get; set; }
    }
}
