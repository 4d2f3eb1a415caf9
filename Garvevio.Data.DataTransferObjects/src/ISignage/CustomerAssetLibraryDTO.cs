/*
 * Carries one customer asset library entry as a data contract: its id, type and name, a download
 * URL, image content held as a string, the update time and uploader, and an error message and
 * delete flag.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class CustomerAssetLibraryDTO
    {
        [DataMember]
        public int AssetID { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DownloadUrl { get; set; }

        [DataMember]
        public string ImageBase64 { get; set; }

        /// <summary>
        /// Nullable, so an entry may carry no update time.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedOn { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string UploadedBy { get; set; }

        [DataMember]
        public bool IsDelete { get; set; }
    }
}
