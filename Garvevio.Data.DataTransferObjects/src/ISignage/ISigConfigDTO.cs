/*
 * Pairs a player ID with a channel ID in a data contract whose elements carry no XML namespace.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
     [DataContract(Namespace = "")]
    public class ISigConfigDTO
    {
        [DataMember]
        public int PlayerId { get; set; }

        [DataMember]
        public int ChannelId { get; set; }
    }
}
