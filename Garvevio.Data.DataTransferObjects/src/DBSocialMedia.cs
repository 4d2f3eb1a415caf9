/*
 * Holds one social media entry's credentials, type, source, links and flags for a WCF data
 * contract, with no logic. It has the same shape as DBChannelDistribution plus SocialMediaType and
 * DefaultLink, but the two are separate contracts, so a change to one does not reach the other.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
   [Serializable]
    [DataContract(Name = "DBSocialMedia", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class DBSocialMedia
    {
       [DataMember]
        public int Id { get; set; }

       [DataMember]
        public string UserId { get; set; }

       [DataMember]
        public string Password { get; set; }

       [DataMember]
        public string SocialMediaType { get; set; }

       [DataMember]
        public string Source { get; set; }

       [DataMember]
        public string Link { get; set; }

       [DataMember]
        public string DefaultLink { get; set; }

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
