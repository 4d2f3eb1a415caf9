/*
 * Carries one graphics file record between layers: file identity and metadata, its content, audit
 * fields, and optional crop, rotation, size and position values.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class GraphicsDTO
    {
        [DataMember()]
        public int FileId { get; set; }
        [DataMember()]
        public int LocationId { get; set; }
        [DataMember()]
        public string FileName { get; set; }
        [DataMember()]
        public string FileDescription { get; set; }
        [DataMember()]
        public string FileType { get; set; }
        /// <summary>
        /// FileSize is an int, so it tops out at 2,147,483,647 bytes.
        /// </summary>
        [DataMember()]
        public int FileSize { get; set; }
        [DataMember()]
        public string UsedFor { get; set; }
        /// <summary>
        /// Content can travel both as the ImageBase64 string and as FileContent; byte arrays are
        /// already written as base64 by the data contract serializer, and nothing here keeps the
        /// two in sync.
        /// </summary>
        [DataMember()]
        public string ImageBase64 { get; set; }
        [DataMember()]
        public byte[] FileContent { get; set; }
        [DataMember()]
        public bool IsActive { get; set; }
        /// <summary>
        /// CreatedAt and LastModifiedAt are non-nullable, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember()]
        public DateTime CreatedAt { get; set; }
        [DataMember()]
        public int CreatedBy { get; set; }
        [DataMember()]
        public DateTime LastModifiedAt { get; set; }
        [DataMember()]
        public int LastModifiedBy { get; set; }
        [DataMember()]
        public string ModifyByIp { get; set; }
        [DataMember()]
        public string OriginalImageBase64 { get; set; }
        [DataMember()]
        public string OriginalImageName { get; set; }
        [DataMember()]
        public string OriginalImageUrl { get; set; }
        /// <summary>
        /// The crop and position values are nullable so that null can be told apart from a real 0.
        /// </summary>
        [DataMember()]
        public Nullable<double> CroppedImageHeight { get; set; }
        [DataMember()]
        public Nullable<double> CroppedImageWidth { get; set; }
        [DataMember()]
        public Nullable<double> CroppedLeftPostion { get; set; }
        [DataMember()]
        public Nullable<double> CroppedTopPostion { get; set; }
        [DataMember()]
        public Nullable<double> ImageRotate { get; set; }
        [DataMember()]
        public Nullable<double> ImageHeight { get; set; }
        [DataMember()]
        public Nullable<double> ImageWidth { get; set; }
        [DataMember()]
        public Nullable<double> LeftPosition { get; set; }
        [DataMember()]
        public Nullable<double> TopPosition { get; set; }


        [DataMember()]
        public string LogoBase64 { get; set; }
    }
}
