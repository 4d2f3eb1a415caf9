/*
 * Profile identifier and name, sent as a data contract whose XML elements carry no namespace.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract(Namespace = "")]
    public class ISigProfileDTO
    {
        [DataMember]
        public int ProfileId { get; set; }

        [DataMember]
        public string ProfileName { get; set; }
    }
}
