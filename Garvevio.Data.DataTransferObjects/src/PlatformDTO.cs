/*
 * Describes a platform by ID, name and description, and holds a job preset description as plain
 * text rather than a nested JobPresetDTO.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class PlatformDTO
    {
        [DataMember]
        public int PlatformID { get; set; }
        [DataMember]
        public string PlatformName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string JobPresetDescription { get; set; }
    }
}
