/*
 * Pairs a file ID with the same nullable crop and position geometry used on the channel contract,
 * and holds no image data itself.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LogoDetailsDTO
    {
        /// <summary>
        /// FileID is nullable, so null means no file while 0 stays a distinct value.
        /// </summary>
        [DataMember]
        public int? FileID { get; set; }

        [DataMember]
        public double? CroppedImageHeight { get; set; }
        [DataMember]
        public double? CroppedImageWidth { get; set; }
        [DataMember]
        public double? CroppedLeftPostion { get; set; }
        [DataMember]
        public double? CroppedTopPostion { get; set; }
        [DataMember]
        public double? ImageRotate { get; set; }
        [DataMember]
        public double? ImageHeight { get; set; }
        [DataMember]
        public double? ImageWidth { get; set; }
        [DataMember]
        public double? LeftPosition { get; set; }
        [DataMember]
        public double? TopPosition { get; set; }
    }
}
