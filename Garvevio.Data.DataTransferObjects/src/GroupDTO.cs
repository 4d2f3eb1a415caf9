/*
 * Describes a customer's group with name, description, flags, type text and member count as one
 * data contract.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class GroupDTO
    {
        [DataMember()]
        public int GroupId { get; set; }
        [DataMember()]
        public int CustomerId { get; set; }
        [DataMember()]
        public string Name { get; set; }
        [DataMember()]
        public string Description { get; set; }
        [DataMember()]
        public bool Active { get; set; }
        [DataMember()]
        public int LastUpdatedBy { get; set; }
        /// <summary>
        /// MembersCount is carried as a plain number; nothing here ties it to an actual list of
        /// members.
        /// </summary>
        [DataMember()]
        public int MembersCount { get; set; }
        [DataMember()]
        public bool IsSystem { get; set; }
        [DataMember()]
        public string GroupType { get; set; }
    }
}
