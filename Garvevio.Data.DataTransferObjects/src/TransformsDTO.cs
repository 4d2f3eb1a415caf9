/*
 * Carries one transform's TransformID, name, description and active flag as a data contract with
 * no logic; IsActive is false until set.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System.Runtime.Serialization;

    [DataContract]
    public class TransformsDTO
    {
        [DataMember]
        public int TransformID { get; set; }

        [DataMember]
        public string TransformName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
