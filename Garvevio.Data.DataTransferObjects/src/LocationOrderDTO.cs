/*
 * Carries one order entry for a location, with numeric ID and LocationID and text for Company,
 * ProjectID, DisplayName and Address; because ProjectID is a string, it is not limited to digits.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class LocationOrderDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int LocationID { get; set; }
        [DataMember]
        public string Company { get; set; }
        [DataMember]
        public string ProjectID { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Address { get; set; }
    }
}
