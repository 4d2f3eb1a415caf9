/*
 * Describes one ERP product for a site with its name, code, quantity and duration. ERPProductID is
 * an int here, though other DTOs hold it as a long.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class OMNISiteLicenceMappingDTO
    {
        [DataMember]
        public int ERPProductID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public int Duration { get; set; }
    }
}
