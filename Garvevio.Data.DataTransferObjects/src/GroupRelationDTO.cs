/*
 * Links a group member to another record named by the RelationType and RelationId pair, with an
 * Active flag and the updating user's id, as one data contract.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class GroupRelationDTO
    {
        [DataMember()]
        public int GroupRelationId { get; set; }
        [DataMember()]
        public int GroupMemberId { get; set; }
        [DataMember()]
        public string RelationType { get; set; }
        [DataMember()]
        public int RelationId { get; set; }
        [DataMember()]
        public bool Active { get; set; }
        [DataMember()]
        public int LastUpdatedBy { get; set; }
    }

}
