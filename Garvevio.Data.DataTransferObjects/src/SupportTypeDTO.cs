/*
 * Carries one support type's ID, Name, Description and LastUpdatedBy as a data contract; unset
 * ints read 0 and unset strings read null.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System.Runtime.Serialization;
    
    [DataContract]
    public class SupportTypeDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int LastUpdatedBy { get; set; }
    }
}
