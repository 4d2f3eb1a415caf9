/*
 * Carries one play block's row for a WCF data contract, with no logic and no extension data.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Class to be used by DBGlobalPlayBlock to get Playblock details from database
    /// </summary>
    [DataContract(Name = "GlobalPlayBlockResult", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class GlobalPlayBlockResult
    {
        [DataMember]
        public int PlayBlockID { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string SearchTags { get; set; }

        /// <summary>
        /// A string, as in GlobalChannelResult, so it has to be parsed before use as a count.
        /// </summary>
        [DataMember]
        public string ActiveFileCount { get; set; }

        [DataMember]
        public string ExternalLinkID { get; set; }

        /// <summary>
        /// Typed as ExternalLinkType despite the ID suffix, so it goes over the wire through that
        /// type and not as a raw integer.
        /// </summary>
        [DataMember]
        public ExternalLinkType ExternalLinkTypeID { get; set; }

        [DataMember]
        public int MaxNbrMediaItems { get; set; }

        [DataMember]
        public bool IsLogoExist { get; set; }
    }
}
