/*
 * Pairs a resource's string Id with its DisplayName for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class ExchangeResourceDTO
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string DisplayName { get; set; }
    }
}
