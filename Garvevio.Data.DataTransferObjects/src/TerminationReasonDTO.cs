/*
 * Describes one termination reason with a title, description text, nullable create and update
 * times, an updater id and an active flag, all passed through unchanged.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class TerminationReasonDTO
    {
        [DataMember]
        public int ReasonID { get; set; }
        
        [DataMember]
        public string Title { get; set; }
        
        [DataMember]
        public string TerminationDesciption { get; set; }
        
        [DataMember]
        public Nullable<DateTime> CreatedOn { get; set; }
        
        [DataMember]
        public Nullable<DateTime> LastUpdatedOn { get; set; }
        
        [DataMember]
        public int UpdatedBy { get; set; }

        /// <summary>
        /// Reads false when not set, so a reason built without setting it reports as inactive.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
    }
}
