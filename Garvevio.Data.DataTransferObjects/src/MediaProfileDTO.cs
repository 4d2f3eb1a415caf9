/*
 * Links a channel to a platform by ID with Active and Master flags. Both flags default to false,
 * and no rule here limits Master to one profile per channel.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class MediaProfileDTO
    {
        [DataMember]
        public int MediaProfileID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public int PlatformID { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public bool Master { get; set; }
    }
}
