/*
 * Holds a distributor's internal ID, ERP ID and name, plus LastUpdatedBy as an int user reference.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class DistributorDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string ERPID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int LastUpdatedBy { get; set; }
    }
}
