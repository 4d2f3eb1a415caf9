/*
 * Holds the inputs of a social sign-in: auth code, redirect URL, tokens, requested fields, social
 * type and request type. It also carries profile, company, location and customer fields, an
 * optional DomainAccountDTO and an error message. The class lacks [DataContract], so
 * DataContractSerializer serializes all public read/write properties and the [DataMember] marks do
 * not change that.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class SocialMediaLoginDTO
    {
        [DataMember]
        public string AuthCode { get; set; }

        [DataMember]
        public string RedirectURL { get; set; }

        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public string Fields { get; set; }

        /// <summary>
        /// OmniAuthToken is a double, not a string like the other tokens, so it carries a number.
        /// </summary>
        [DataMember]
        public double OmniAuthToken { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string Cell { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PictureUrl { get; set; }

        [DataMember]
        public SocialMediaType SocialType { get; set; }

        [DataMember]
        public SocialMediaRequestType RequestType { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyDomain { get; set; }

        /// <summary>
        /// CustomerID, ResellerID and RoleID are plain ints, so each reads 0 when unset.
        /// </summary>
        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string Prefix { get; set; }

        [DataMember]
        public int ResellerID { get; set; }

        [DataMember]
        public string CreatedFrom { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// A nested DomainAccountDTO; it stays null unless one is set.
        /// </summary>
        [DataMember]
        public DomainAccountDTO DomainAccount { get; set; }
    }
}
