/*
 * Carries a user's feedback on a track: rating, dance rating and defect number with their previous
 * values, an update time, source, channel id and a reference id and type.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The contract is published as FeedbackDTO, not under the class name, so peers match on that
    /// name and renaming the class leaves the wire unchanged.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "FeedbackDTO")]
    [Serializable]
    public class TrackFeedbackDTO
    {   
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string TidalUserName { get; set; }

        [DataMember]
        public int TrackId { get; set; }

        [DataMember]
        public int Rating { get; set; }

        [DataMember]
        public int DanceRating { get; set; }
       
        [DataMember]
        public int DefectNumber { get; set; }

        [DataMember]
        public DateTime LastUpdatedAt { get; set; }

        [DataMember]
        public int PreviousRating { get; set; }

        [DataMember]
        public int PreviousDance { get; set; }

        [DataMember]
        public int PreviousDefect { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public int ChannelId { get; set; }
        
        [DataMember]
        public string RefID { get; set; }

        [DataMember]
        public string RefType { get; set; }
    }
}
