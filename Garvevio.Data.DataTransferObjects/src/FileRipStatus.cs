/*
 * Carries per-track stage counts over a data contract. No Name or Namespace is given, so the
 * serializer uses the class name and a namespace derived from the CLR namespace.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class FileRipStatus
    {
        [DataMember]
        public int TrackId { get; set; }

        [DataMember]
        public int RippingCount { get; set; }

        [DataMember]
        public int UploadQueueCount { get; set; }

        [DataMember]
        public int UploadingCount { get; set; }

        [DataMember]
        public int EncodingCount { get; set; }

        [DataMember]
        public int AvailableCount { get; set; }
    }
}
