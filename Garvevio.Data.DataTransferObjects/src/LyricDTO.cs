/*
 * Carries one lyrics record linked to a track by TrackId and to a language by LanguageId, with
 * creation and update audit fields. CreatedOn and UpdatedOn are nullable, so a missing timestamp
 * stays null rather than defaulting to DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LyricDTO
    {
        [DataMember]
        public Int32 LyricsId { get; set; }
         [DataMember]
        public Int32 TrackId { get; set; }
        [DataMember]
        public String Lyrics { get; set; }
        [DataMember]
        public DateTime? CreatedOn { get; set; }
         [DataMember]
        public String CreatedByIP { get; set; }
        [DataMember]
        public String CreatedByPC { get; set; }
        [DataMember]
        public String FileName { get; set; }
        [DataMember]
        public int LanguageId { get; set; }
        [DataMember]
        public Int32 UpdatedBy { get; set; }
        [DataMember]
        public DateTime? UpdatedOn { get; set; }
    }
}
