/*
 * Gathers a support request: free text, the creator and sender, recipient lists, priority, and
 * option flags. It also carries a MachinePlayerDTO, a PlayerConfig1, MediaPlan2 entries and a
 * MachineAssetDTO for the affected player. Every member is optional, and nested objects and lists
 * stay null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SupportRequestDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Null until assigned, so readers must check for null before iterating. CopyEmailList,
        /// MediaPlanList and AttachmentTokens behave the same way.
        /// </summary>
        [DataMember]
        public List<string> EmailList { get; set; }

        [DataMember]
        public List<string> CopyEmailList { get; set; }

        [DataMember]
        public bool IsMailLocalData { get; set; }

        [DataMember]
        public System.DateTime ReportedOn { get; set; }

        [DataMember]
        public string SupportOption { get; set; }

        [DataMember]
        public string Priority { get; set; }
        
        [DataMember]
        public bool IsAttachSnapshot { get; set; }

        [DataMember]
        public bool IsSendSupportRequestDoc { get; set; }

        [DataMember]
        public string EmailFrom { get; set; }

        /// <summary>
        /// The property shares its type's name. Inside this class, member access through that name
        /// resolves to the property, and the type name still works in type positions.
        /// </summary>
        [DataMember]
        public MachinePlayerDTO MachinePlayerDTO { get; set; }

        [DataMember]
        public PlayerConfig1 PlayerConfigDTO { get; set; }

        [DataMember]
        public List<MediaPlan2> MediaPlanList { get; set; }

        [DataMember]
        public MachineAssetDTO MachineAssetDTO { get; set; }

        [DataMember]
        public List<string> AttachmentTokens { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public string Details { get; set; }
    }
}
