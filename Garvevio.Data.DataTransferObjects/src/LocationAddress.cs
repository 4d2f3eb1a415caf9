using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// No Name or Namespace given, so the contract is named LocationAddress in a namespace derived
    /// from the CLR namespace. It is also not [Serializable].
    /// </summary>
    [DataContract]
    public class LocationAddress
    {
        #region Properties
        /// <summary>
        /// Property to get/set CustomerId
        /// </summary>
        [DataMember]
        public int CustomerId { get; set; }
        /// <summary>
        /// Property to get/set groupMemberId
        /// </summary>
        [DataMember]
        public int GroupMemberId { get; set; }
        /// <summary>
        /// Property to get/set LocationId
        /// </summary>
        [DataMember]
        public int LocationId { get; set; }
        /// <summary>
        /// Property to get/set LocationTypeId
        /// </summary>
        [DataMember]
        public int LocationTypeId { get; set; }
        /// <summary>
        /// Property to get/set LocationName
        /// </summary>
        [DataMember]
        public string LocationName { get; set; }
        /// <summary>
        /// Property to get/set LocationIsOffice
        /// </summary>
        [DataMember]
        public bool LocationIsOffice { get; set; }
        /// <summary>
        /// Property to get/set IsCustomerAddress
        /// </summary>
        [DataMember]
        public bool IsCustomerAddress { get; set; }
        /// <summary>
        /// Property to get/set AddressId
        /// </summary>
        [DataMember]
        public int AddressId { get; set; }
        /// <summary>
        /// Property to get/set Country
        /// </summary>
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// Property to get/set CountryID
        /// </summary>
        [DataMember]
        public int CountryID { get; set; }
        /// <summary>
        /// Property to get/set Zip
        /// </summary>
        [DataMember]
        public string Zip { get; set; }
        /// <summary>
        /// Property to get/set City
        /// </summary>
        [DataMember]
        public string City { get; set; }
        /// <summary>
        /// Property to get/set Street
        /// </summary>
        [DataMember]
        public string Street { get; set; }
        /// <summary>
        /// Property to get/set Address
        /// </summary>
        [DataMember]
        public string Address { get; set; }
        /// <summary>
        /// Property to get/set AddressFrom
        /// </summary>
        [DataMember]
        public string AddressFrom { get; set; }
        /// <summary>
        /// Property to get/set AddressTo
        /// </summary>
        [DataMember]
        public string AddressTo { get; set; }
        /// <summary>
        /// Property to get/set AddressType
        /// </summary>
        [DataMember]
        public string AddressType { get; set; }
        /// <summary>
        /// Property to get/set OfficialRef
        /// </summary>
        [DataMember]
        public string OfficialRef { get; set; }
        /// <summary>
        /// Property to get/set ModifiedByIP
        /// </summary>
        [DataMember]
        public string ModifiedByIP { get; set; }
        /// <summary>
        /// Property to get/set State
        /// </summary>
        [DataMember]
        public string State { get; set; }
        /// <summary>
        /// Property to get/set StateCode
        /// </summary>
        [DataMember]
        public string StateCode { get; set; }
        /// <summary>
        /// Property to get/set ContactPersonName
        /// </summary>
        [DataMember]
        public string ContactPersonName { get; set; }
        /// <summary>
        /// Property to get/set ContactPersonNumber
        /// </summary>
        [DataMember]
        public string ContactPersonNumber { get; set; }
        /// <summary>
        /// Property to gets/set LocationFullName
        /// </summary>
        [DataMember]
        public string LocationFullName { get; set; }
        /// <summary>
        /// Property to gets/set OrganisationID
        /// </summary>
        [DataMember]
        public string OrganisationID { get; set; }
        /// <summary>
        /// Property to get/set IsReseller
        /// </summary>
        [DataMember]
        public bool IsReseller { get; set; }
        /// <summary>
        /// Property to get/set Identifier
        /// </summary>
        [DataMember]
        public string Identifier { get; set; }
        /// <summary>
        /// Property to get/set CustomerPrefix
        /// </summary>
        [DataMember]
        public string CustomerPrefix { get; set; }
        /// <summary>
        /// Property to get/set CustomerName
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }
        /// <summary>
        /// Property to get/set LocationPrefix
        /// </summary>
        [DataMember]
        public string LocationPrefix { get; set; }
        /// <summary>
        /// Property to get/set LocationSequence
        /// </summary>
        [DataMember]
        public int LocationSequence { get; set; }
        /// <summary>
        /// Property to get/set CustomerLicenseType
        /// </summary>
        [DataMember]
        public string CustomerLicenseType { get; set; }
        /// <summary>
        /// Property to get/set NetworkName
        /// </summary>
        [DataMember]
        public string NetworkName { get; set; }
        /// <summary>
        /// Property to get/set PublicIP
        /// </summary>
        [DataMember]
        public string PublicIP { get; set; }
        /// <summary>
        /// Property to get/set IsAddVisitAddress
        /// </summary>
        [DataMember]
        public bool? IsAddVisitAddress { get; set; }
        /// <summary>
        /// Property to get/set IsAddInvoiceAddress
        /// </summary>
        [DataMember]
        public bool? IsAddInvoiceAddress { get; set; }
        /// <summary>
        ///  Property to get/set IsAddMailAddress
        /// </summary>
        [DataMember]
        public bool? IsAddMailAddress { get; set; }
        /// <summary>
        /// Property to get/set Invoice Address.
        /// </summary>
        [DataMember]
        public ContactAddressDTO InvoiceAddress { get; set; }
        /// <summary>
        /// Property to get/set Mail Address
        /// </summary>
        [DataMember]
        public ContactAddressDTO MailAddress { get; set; }
        /// <summary>
        /// Property to get Logo details
        /// </summary>
        [DataMember]
        public GraphicsDTO LogoDetails { get; set; }
        /// <summary>
        /// property to get/set SOCustomerID
        /// </summary>
        [DataMember]
        public string SOCustomerID { get; set; }
        /// <summary>
        /// Property to get/set User Name
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// Property to get/set IsUpdateSODetails
        /// </summary>
        [DataMember]
        public bool IsUpdateSODetails { get; set; }
        /// <summary>
        /// property to get/set Note
        /// </summary>
        [DataMember]
        public string Note { get; set; }
        /// <summary>
        /// Property to get/set Reseller
        /// </summary>
        [DataMember]
        public int ResellerID { get; set; }
        /// <summary>
        /// Property to get/set CompanyName
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// Property to get/set Email
        /// </summary>
        [DataMember]
        public string CompanyEmail { get; set; }
        /// <summary>
        /// Property to get copy address from.
        /// </summary>
        [DataMember]
        public string CopyFrom { get; set; }
        /// <summary>
        /// Property to get internal ref
        /// </summary>
        [DataMember]
        public string InternalRef { get; set; }
        /// <summary>
        /// Property to get and set the country code
        /// </summary>
        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// Property to the SES Domain for this location
        /// </summary>
        [DataMember]
        public string SESDomain { get; set; }
        /// <summary>
        /// Property to return site location's price list.
        /// </summary>
        [DataMember]
        public int? SOPriceListID { get; set; }

        /// <summary>
        /// No summary in the source. The value is sent as given.
        /// </summary>
        [DataMember]
        public string OriginalLogoImageUrl { get; set; }
        /// <summary>
        /// Property to return cover image url.
        /// </summary>
        [DataMember]
        public string OriginalCoverImageUrl { get; set; }
        /// <summary>
        /// Property to return if encoding is enabled.
        /// </summary>
        [DataMember]
        public Boolean IsEncodingEnabled { get; set; }
        /// <summary>
        /// Property to get/set Contacts
        /// </summary>
        [DataMember]
        public List<UserAccessDTO> Contacts { get; set; }

        /// <summary>
        /// IsActive is an int here, unlike the bool IsActive on other contracts, so 0 and 1 are not
        /// the only values it can carry.
        /// </summary>
        [DataMember]
        public int IsActive { get; set; }

        /// <summary>
        /// Nullable, so a missing creation date arrives as null rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        [DataMember]
        public string Reseller { get; set; }
        /// <summary>
        /// A long, so values beyond the Int32 range fit.
        /// </summary>
        [DataMember]
        public long HSCompanyID { get; set; }
        [DataMember]
        public bool IsUpdateHubSpotLink { get; set; }

        [DataMember]
        public string SourceType { get; set; }
        /// <summary>
        /// Property to return if site operates around the clock.
        /// </summary>
        [DataMember]
        public bool Is24_7 { get; set; }
        [DataMember]
        public string LicenceCategoryName { get; set; }
        /// <summary>
        /// FinnOrganizationID and FinnOrganizationKey are separate strings, with no link between
        /// them in this class.
        /// </summary>
        [DataMember]
        public string FinnOrganizationID { get; set; }

        [DataMember]
        public string FinnOrganizationKey { get; set; }

        /// <summary>
        /// GroupID is nullable here but GroupMemberId is not. A missing GroupMemberId arrives as 0.
        /// </summary>
        [DataMember]
        public int? GroupID { get; set; }
        [DataMember]
        public string LocationTypeName { get; set; }
        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string CompanyDomain { get; set; }
        /// <summary>
        /// These contact fields repeat the ones on LocationDTO and have the same nullable
        /// ContactID.
        /// </summary>
        [DataMember]
        public int? ContactID { get; set; }
        [DataMember]
        public string ContactEmail { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactCell { get; set; }
        [DataMember]
        public string ContactPosition { get; set; }
        [DataMember]
        public int? ChannelTypeID { get; set; }
        [DataMember]
        public string ChannelTypeName { get; set; }
        [DataMember]
        public int? ConceptVersionID { get; set; }
        [DataMember]
        public string ConceptVersionName { get; set; }
        /// <summary>
        /// UserName2, Contact2, Title2 and Phone2 are independent of UserName and the contact
        /// fields above.
        /// </summary>
        [DataMember]
        public string UserName2 { get; set; }
        [DataMember]
        public string Contact2 { get; set; }
        [DataMember]
        public string Title2 { get; set; }
        [DataMember]
        public string Phone2 { get; set; }
        /// <summary>
        /// Nullable, so an unknown size is null rather than 0.
        /// </summary>
        [DataMember]
        public int? SalesAreaSize { get; set; }
        [DataMember]
        public string OTTDescription { get; set; }
        [DataMember]
        public int? LicenceCategoryID { get; set; }
        /// <summary>
        /// IsTerminated and TerminationInfo are set separately, and nothing here keeps them
        /// consistent.
        /// </summary>
        [DataMember]
        public bool IsTerminated { get; set; }
        [DataMember]
        public TerminationInfoDTO TerminationInfo { get; set; }
        [DataMember]
        public bool IsWhiteListed { get; set; }
        [DataMember]
        public string ChargebeeID { get; set; }
        [DataMember]
        public bool IsChargebeeLinked { get; set; }
        /// <summary>
        /// Plain int, so an absent value arrives as 0.
        /// </summary>
        [DataMember]
        public int SignupType { get; set; }
        #endregion
    }
}
