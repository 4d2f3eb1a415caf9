/*
 * Holds one distribution entry's credentials, source, links and flags for a WCF data contract,
 * with no logic. It does not implement IExtensibleDataObject, so members a sender adds beyond
 * these are dropped on deserialization and not kept for a round trip.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DBChannelDistribution", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class DBChannelDistribution
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string Link { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public bool IsAutomatic { get; set; }

        [DataMember]
        public string AutomaticLink { get; set; }

        [DataMember]
        public long RandomNumber { get; set; }
    }
}
