/*
 * Carries one department record, including logo data, across the service contract. There is no
 * logic, so unset ints read 0, bools false and references null.
 */
using System;
using Garvevio.Data.DataTransferObjects;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DepartmentDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
    public class DepartmentDTO
    {
        [DataMember]
        public int DepartmentId { get; set; }

        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public int CustomerProfileId { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string RefType { get; set; }

        [DataMember]
        public string OriginalImageUrl { get; set; }

        /// <summary>
        /// IsLogoExist is a separate flag and is not derived from Logo or LogoDetails, and no code
        /// here keeps them in step.
        /// </summary>
        [DataMember]
        public bool IsLogoExist { get; set; }

        [DataMember]
        public int UpdatedBy { get; set; }

        [DataMember]
        public GraphicsDTO LogoDetails { get; set; }

        /// <summary>
        /// The data contract serializer writes a byte array as one base64 string, so a logo makes
        /// the message about a third larger than its raw bytes.
        /// </summary>
        [DataMember]
        public byte[] Logo { get; set; }
    }
}
