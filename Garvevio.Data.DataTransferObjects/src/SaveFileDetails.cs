/*
 * Defines two WCF data contracts. SendFileDTO describes a file sent from one e-mail address to
 * another, with its metadata, schedule, publishing flags and social-network flags.
 * SendFileCheckDTO carries the keys for asking whether such a send already happened. Neither has a
 * Name or Namespace on DataContract, so each contract is named after its class in a namespace
 * derived from the CLR namespace. Both are plain property bags with no checks.
 */
using System;
using System.Runtime.Serialization;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SendFileDTO
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string FromEmailId { get; set; }

        [DataMember]
        public string ToEmailId { get; set; }

        /// <summary>
        /// Nullable, so a send without a user differs from one with user zero.
        /// </summary>
        [DataMember]
        public int? UserID { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string FileHash { get; set; }

        [DataMember]
        public long FileSize { get; set; }

        /// <summary>
        /// Duration is a double here, while MediaFileDTO carries its duration as a string; these
        /// classes do no conversion between the two.
        /// </summary>
        [DataMember]
        public double Duration { get; set; }

        [DataMember]
        public bool HasAudio { get; set; }

        [DataMember]
        public bool UseAudio { get; set; }

        [DataMember]
        public bool IsGarvevioOmni { get; set; }

        [DataMember]
        public DateTime? ReleaseDate { get; set; }

        [DataMember]
        public DateTime? ExpireDate { get; set; }

        [DataMember]
        public byte[] Thumbnail { get; set; }

        /// <summary>
        /// No code here ties HasSchedule to FromTime, ToTime or the seven day flags, which stand
        /// where MediaFileDTO uses a single Weeks array. FromTime and ToTime are doubles, unlike
        /// the ints of the same names there.
        /// </summary>
        [DataMember]
        public bool HasSchedule { get; set; }

        [DataMember]
        public double FromTime { get; set; }

        [DataMember]
        public double ToTime { get; set; }

        [DataMember]
        public bool IsMonday { get; set; }

        [DataMember]
        public bool IsTuesday { get; set; }

        [DataMember]
        public bool IsWednesday { get; set; }

        [DataMember]
        public bool IsThursday { get; set; }

        [DataMember]
        public bool IsFriday { get; set; }

        [DataMember]
        public bool IsSaturday { get; set; }

        [DataMember]
        public bool IsSunday { get; set; }


        #region Auto Channel Properties
        /// <summary>
        /// An int whose values this class does not define, while MediaFileDTO's FileStatus is a
        /// bool.
        /// </summary>
        [DataMember]
        public int FileStatus { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string FileUrl { get; set; }

        [DataMember]
        public LanguageDTO Language { get; set; }

        [DataMember]
        public int PlayblockId { get; set; }

        [DataMember]
        public int MediaId { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public DateTime? SentOn { get; set; }

        [DataMember]
        public DateTime? UploadedOn { get; set; }

        [DataMember]
        public string LastUpdatedBy { get; set; }

        [DataMember]
        public DateTime? LastUpdatedOn { get; set; }

        [DataMember]
        public string Description { get; set; }

        #region Interactive Technologies

        [DataMember]
        public string TextMessage { get; set; }

        [DataMember]
        public string LinkUrl { get; set; }

        [DataMember]
        public bool IsInstagram { get; set; }

        [DataMember]
        public bool IsFacebook { get; set; }

        [DataMember]
        public bool IsTwitter { get; set; }

        [DataMember]
        public bool IsYoutube { get; set; }
        #endregion
        #endregion

        #region Duration Specific
        /// <summary>
        /// Release and Expire are strings sent beside the nullable ReleaseDate and ExpireDate;
        /// nothing here parses one into the other or keeps them alike.
        /// </summary>
        [DataMember]
        public string Release { get; set; }

        [DataMember]
        public string Expire { get; set; }
        #endregion

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsPublished { get; set; }
    }

    /// <summary>
    /// FileName, the two e-mail addresses and the IsGarvevioOmni flag go in. IsExists reports back
    /// whether a matching file was already sent.
    /// </summary>
    [DataContract]
    public class SendFileCheckDTO
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string FromEmailID { get; set; }

        [DataMember]
        public string ToEmailID { get; set; }

        [DataMember]
        public bool IsGarvevioOmni { get; set; }

        /// <summary>
        /// IsExists is an ordinary DataMember, so it travels in both directions and is false on a
        /// new object.
        /// </summary>
        [DataMember]
        public bool IsExists { get; set; }
    }
}
