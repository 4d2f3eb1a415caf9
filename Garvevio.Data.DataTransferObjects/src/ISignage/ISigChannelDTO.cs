/*
 * Channel summary sent over WCF, with Namespace set to empty so the serialised elements carry no
 * XML namespace.
 */
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract(Namespace = "")]
    public class ISigChannelDTO
    {
        [DataMember]
        public int ChannelId { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public string ObfuscatorId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Author { get; set; }
    }
}
