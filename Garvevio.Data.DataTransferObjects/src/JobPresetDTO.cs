/*
 * Carries one job preset's video, audio and sizing settings as text values plus decimal
 * dimensions. The class does no validation or parsing.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class JobPresetDTO
    {
        [DataMember]
        public int JobPresetID { get; set; }
        [DataMember]
        public string JobPresetDescription { get; set; }
        [DataMember]
        public string VideoOutPutformat { get; set; }
        [DataMember]
        public string VideoFormat { get; set; }
        [DataMember]
        public string VideoMode { get; set; }
        /// <summary>
        /// Bit rates and formats are strings, so a receiver must parse them itself, and nothing
        /// here enforces a numeric form.
        /// </summary>
        [DataMember]
        public string VideoBitRate { get; set; }
        [DataMember]
        public string AudioOutPutformat { get; set; }
        [DataMember]
        public string AudioFormat { get; set; }
        [DataMember]
        public string AudioMode { get; set; }
        [DataMember]
        public string AudioBitRate { get; set; }
        [DataMember]
        public string SizeMode { get; set; }
        /// <summary>
        /// Width and Height are decimal rather than int, so fractional sizes pass through
        /// unchanged. Either one is 0 when not set.
        /// </summary>
        [DataMember]
        public decimal Width { get; set; }
        [DataMember]
        public decimal Height { get; set; }
        [DataMember]
        public string VideoAspectRatio { get; set; }
        [DataMember]
        public string ResizeMode { get; set; }
    }
}
