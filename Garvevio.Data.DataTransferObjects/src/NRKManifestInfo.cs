/*
 * Holds a stream URL and an error message, and nothing enforces which one is set.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class NRKManifestInfo
    {
        [DataMember]
        public string StreamURL { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
