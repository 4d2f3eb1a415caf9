/*
 * Holds a description and a details text as two plain string properties.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    public class PlayerTicketSupportDTO
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Details { get; set; }
    }
}
