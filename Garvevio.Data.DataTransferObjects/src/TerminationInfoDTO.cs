/*
 * Records one termination for a location: reason, dates, description, active flag, and who
 * registered and changed it. The four dates are nullable, so a missing date stays null. ReasonID
 * is a plain int, and nothing here checks it against a TerminationReasonDTO.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class TerminationInfoDTO
    {
        [DataMember]
        public int TerminationID { get; set; }

        [DataMember]
        public int LocationID { get; set; }
        
        [DataMember]
        public int ReasonID { get; set; }
        
        [DataMember]
        public Nullable<DateTime> NotificationDate { get; set; }

        [DataMember]
        public Nullable<DateTime> TerminateFrom { get; set; }
        
        [DataMember]
        public string TerminateDescription { get; set; }
        
        [DataMember]
        public bool IsActive { get; set; }
        
        [DataMember]
        public Nullable<DateTime> LastUpdatedOn { get; set; }
        
        /// <summary>
        /// UpdatedBy is an int id, while RegisteredByUserName and TerminatedBy are text.
        /// </summary>
        [DataMember]
        public int UpdatedBy { get; set; }

        [DataMember]
        public string RegisteredByUserName { get; set;}

        [DataMember]
        public Nullable<DateTime> CreatedOn { get; set; }

        [DataMember]
        public string TerminatedBy { get; set; }
    }
}
