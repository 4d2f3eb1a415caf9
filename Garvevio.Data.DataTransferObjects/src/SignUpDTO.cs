/*
 * Carries one self-service sign-up request: customer and contact names, login email and password,
 * dates of policy and terms acceptance, social login details, and identifiers for linking to
 * external records.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garvevio.Data.DataTransferObjects.ISignage;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public  class SignUpDTO
    {
        [DataMember]
        public String CustomerName { get; set; }
        [DataMember]
        public String ContactName { get; set; }
        [DataMember]
        public String EmailID { get; set; }
        [DataMember]
        public String Password { get; set; }

        /// <summary>
        /// Both acceptance dates are nullable, so a request without an acceptance carries null
        /// rather than a default date.
        /// </summary>
        [DataMember]
        public DateTime? AcceptPolicyDate { get; set; }
        [DataMember]
        public DateTime? AcceptTermsAndConditionDate { get; set; }
        [DataMember]
        public Boolean IsSendSignupCopyOnMail { get; set; }

        [DataMember]
        public Boolean IsUpdateHSInfo { get; set; }
        /// <summary>
        /// HSCompanyID and HSContactID are non-nullable Int64 values that read as 0 when omitted.
        /// IsUpdateHSInfo is a separate flag that defaults to false.
        /// </summary>
        [DataMember]
        public Int64 HSCompanyID { get; set; }
        [DataMember]
        public Int64 HSContactID { get; set; }
        [DataMember]
        public SocialMediaType SocialLinkType { get; set; }
        [DataMember]
        public string RedirectURL { get; set; }
        [DataMember]
        public string RefreshToken { get; set; }
        [DataMember]
        public string UserLoginType { get; set; }
        [DataMember]
        public string CustomerRegisteredFrom { get; set; }

        [DataMember]
        public string ExternalGuidID { get; set; }
    }

}
