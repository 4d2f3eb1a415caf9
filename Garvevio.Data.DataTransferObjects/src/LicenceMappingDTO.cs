/*
 * Maps an OMNIProductID to a LicenceType string and an int Duration. Three bool flags,
 * IsDemoLicence, IsDoorsignLicence and IsGooglePlayForTidal, default to false.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LicenceMappingDTO
    {
        [DataMember]
        public int OMNIProductID { get; set; }
        [DataMember]
        public string LicenceType { get; set; }
        [DataMember]
        public int Duration { get; set; }
        [DataMember]
        public bool IsDemoLicence { get; set; }
        [DataMember]
        public bool IsDoorsignLicence { get; set; }
        [DataMember]
        public bool IsGooglePlayForTidal { get; set; }
    }
}
