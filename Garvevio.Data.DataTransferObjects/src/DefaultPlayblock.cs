/*
 * A plain contract for a default playblock: a title, an availability enum, an external link ID and
 * type, and a live stream flag that defaults to false.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class DefaultPlayblock
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public PlayBlockType Availability { get; set; }
        [DataMember]
        public string ExternalLinkID { get; set; }
        [DataMember]
        public ExternalLinkType ExternalLinkType { get; set; }
        [DataMember]
        public bool AllowLiveStream { get; set; }
    }
}
