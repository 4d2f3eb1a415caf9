/*
 * Carries one piece of a file upload and its outcome. MediaId and Filename identify the target,
 * Offset goes with the Base64Data content, and Sha1 holds a hash. IsComplete, DownloadUrl and
 * ErrorMessage report the result. Unlike the sibling DTOs it has no ExtensionData, so members sent
 * under a newer contract are dropped on deserialisation.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    #region Class UploadFileDTO

    /// <summary>
    /// A DTO for modeling the <c>UploadFile</c> table.
    /// </summary>
    [Serializable]
    [DataContract(Name = "UploadFileDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class UploadFileDTO
    {
        // PUBLIC PROPERTIES
        //-----------------------------------
        #region PUBLIC PROPERTIES

        [DataMember]
        public int MediaId { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public long Offset { get; set; }

        /// <summary>
        /// The content travels as a Base64 string, so its wire size is about four thirds of the raw
        /// byte count. For example, 3000 bytes become 4000 characters.
        /// </summary>
        [DataMember]
        public string Base64Data { get; set; }

        [DataMember]
        public string Sha1 { get; set; }

        [DataMember]
        public bool IsComplete { get; set; }

        [DataMember]
        public string DownloadUrl { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public bool IsReupload { get; set; }

        /// <summary>
        /// Nullable dates let a caller send no value instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdatedOn { get; set; }

        [DataMember]
        public string ModelName { get; set; }

        [DataMember]
        public DateTime? UploadedOn { get; set; }

        #endregion // END PUBLIC PROPERTIES

        public UploadFileDTO()
        { }
    }

    #endregion	// END CLASS DEFINITION UploadFileDTO
}
