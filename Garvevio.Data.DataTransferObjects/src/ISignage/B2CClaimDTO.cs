/*
 * Holds a user's names, email, external ID and an error message. The class lacks [DataContract],
 * so DataContractSerializer treats it as a plain type and serializes every public read/write
 * property regardless of the [DataMember] marks.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class B2CClaimDTO
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string ExternalGuidID { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
