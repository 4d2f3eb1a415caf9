/*
 * Defines the shapes of the data exchanged for one customer, customer profile or location record,
 * written and read by DataContractSerializer. CPLDetailsDTO is the root. It holds identifiers and
 * text next to nested ContactAddressDTO, ServiceHourDTO and ServiceLevelDTO objects and three
 * *MoreDetailsDTO objects, which in turn nest StatisticsDTO, CPLTypeDTO, ServiceVendorDTO and more
 * addresses. The classes only store values; their sole logic is field initialisers that set
 * modification timestamps to ten years before construction time. Every class declares the same
 * contract namespace, so both ends of the exchange must agree on it for all of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// With [DataContract] present, DataContractSerializer writes only the members marked
    /// [DataMember]. [Serializable] serves field-based runtime serialization instead, which works
    /// on the hidden fields behind auto-properties rather than on the [DataMember] list.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class CPLDetailsDTO
    {
        /// <summary>
        /// Keys are nullable, so a missing key is sent as nil rather than 0 and callers must check
        /// HasValue before using one. No [DataMember] here sets Name, so each property name is its
        /// wire name and renaming a property changes the contract for every client.
        /// </summary>
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int? CustomerProfileID { get; set; }
        [DataMember]
        public int? LocationID { get; set; }
        [DataMember]
        public string ProjectID { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string Headquarter { get; set; }
        [DataMember]
        public int? AddressID { get; set; }
        [DataMember]
        public int? PostalAddressID { get; set; }
        [DataMember]
        public int? InvoiceAddressID { get; set; }
        [DataMember]
        public string InvoiceEmail { get; set; }
        [DataMember]
        public string TypeName { get; set; }
        [DataMember]
        public int? TypeID { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public int? RegId { get; set; }
        [DataMember]
        public int? ErpRefId { get; set; }
        /// <summary>
        /// The image travels as a raw byte array inside the message, so its length adds directly to
        /// every payload that includes this object; null means no bytes were sent.
        /// </summary>
        [DataMember]
        public byte[] Logo { get; set; }
        [DataMember]
        public int? ServiceLevelID { get; set; }
        [DataMember]
        public int? ServiceHourID { get; set; }
        [DataMember]
        public DateTime? ModifiedOn
        {
            get
            {
                return _modifiedOn;
            }
            set
            {
                this._modifiedOn = value;
            }
        }
        /// <summary>
        /// The initialiser runs once for each instance built with new, so ModifiedOn starts at the
        /// local time of construction minus ten years until a caller sets it.
        /// DataContractSerializer creates objects without running field initialisers, so a
        /// deserialized message that lacks this member leaves the field null instead.
        /// </summary>
        private DateTime? _modifiedOn = DateTime.Now.AddYears(-10);
        [DataMember]
        public string ModifiedBy { get; set; }
        [DataMember]
        public string ModifiedByPC { get; set; }
        [DataMember]
        public string ModifiedByIP { get; set; }
        [DataMember]
        public ContactAddressDTO Address { get; set; }
        /// <summary>
        /// The Add* flags are plain bool, so they are always serialized and read false when never
        /// set. Each sits beside the nested object whose name it shares, but nothing in these
        /// classes ties a flag to whether that object is null.
        /// </summary>
        [DataMember]
        public bool AddPostalAddress { get; set; }
        [DataMember]
        public ContactAddressDTO PostalAddress { get; set; }
        [DataMember]
        public bool AddMailAddress { get; set; }
        [DataMember]
        public ContactAddressDTO MailAddress { get; set; }
        [DataMember]
        public bool AddInvoiceAddress { get; set; }
        [DataMember]
        public ContactAddressDTO InvoiceAddress { get; set; }
        [DataMember]
        public bool AddServiceHour { get; set; }
        [DataMember]
        public ServiceHourDTO ServiceHour { get; set; }
        [DataMember]
        public bool AddServiceLevel { get; set; }
        [DataMember]
        public ServiceLevelDTO ServiceLevel { get; set; }
        [DataMember]
        public string PostalAddressOf { get; set; }
        [DataMember]
        public string InvoiceAddressOf { get; set; }
        [DataMember]
        public string InvoiceEmailOf { get; set; }
        /// <summary>
        /// These three detail objects are independent references with their own types; any of them
        /// can be null, and none is created when the root is built.
        /// </summary>
        [DataMember]
        public CustomerMoreDetailsDTO CustomerDetails { get; set; }
        [DataMember]
        public CustomerProfileMoreDetailsDTO CustomerProfileDetails { get; set; }
        [DataMember]
        public LocationMoreDetailsDTO LocationDetails { get; set; }
        /// <summary>
        /// Lists start as null, not empty, both after new and when the element is missing from a
        /// message, so code must guard before enumerating or adding.
        /// </summary>
        [DataMember]
        public List<ContactPersonDTO> Contacts { get; set; }
        [DataMember]
        public List<CPLTypeDTO> Types { get; set; }
        /// <summary>
        /// Nullable bools here give three states (true, false or not supplied), unlike the plain
        /// bool Add* flags above, which cannot express "not supplied".
        /// </summary>
        [DataMember]
        public bool? ChangeLogo { get; set; }
        [DataMember]
        public bool? IsActive { get; set; }
        [DataMember]
        public DateTime? IsActiveModifiedOn
        {
            get
            {
                return _isActiveModifiedOn;
            }
            set
            {
                this._isActiveModifiedOn = value;
            }
        }
        /// <summary>
        /// Same ten-years-back default as _modifiedOn, but computed by a separate initialiser, so
        /// the two values can differ by the few ticks that pass between them.
        /// </summary>
        private DateTime? _isActiveModifiedOn = DateTime.Now.AddYears(-10);
        [DataMember]
        public string IsActiveModifiedBy { get; set; }

        [DataMember]
        public string OrganisationID { get; set; }
        [DataMember]
        public string LocationType { get; set; }
        [DataMember]
        public bool LocationIsOffice { get; set; }
        [DataMember]
        public bool IsCustomerAddress { get; set; }
        [DataMember]
        public string MediaServer { get; set; }
        [DataMember]
        public string MediaDirectory { get; set; }

        [DataMember]
        public string CustomerPrefix { get; set; }
        [DataMember]
        public int? ResellerID { get; set; }
        [DataMember]
        public int? SalesExecutiveID { get; set; }
        [DataMember]
        public string LocationPrefix { get; set; }
        [DataMember]
        public DataTransferObjects.GraphicsDTO LogoDetails { get; set; }
        [DataMember]
        public int? SOCompanyID { get; set; }
        [DataMember]
        public string InternalRef { get; set; }
        [DataMember]
        public string SalesExecutiveName { get; set; }
        [DataMember]
        public string Note { get; set; }
        [DataMember]
        public int? GroupMemberId { get; set; }
        [DataMember]
        public bool IsSalesRep { get; set; }
        [DataMember]
        public string SalesLocation { get; set; }
        [DataMember]
        public int? LocationSequence { get; set; }
        [DataMember]
        public string SESDomain { get; set; }
        [DataMember]
        public int? SOPriceListID { get; set; }
        [DataMember]
        public int? DPPulseID { get; set; }
        [DataMember]
        public string CustomerRegisteredFrom { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads and serializes as 0, and a receiver cannot tell it
        /// apart from an explicit 0.
        /// </summary>
        [DataMember]
        public int SignupType { get; set; }
    }

    /// <summary>
    /// Every member is nullable, so each flag and each threshold can be absent on its own. The
    /// class does not check SLAWarmAt against SLAFailAt or link either one to the flags.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ServiceLevelDTO
    {
        [DataMember]
        public int? ServiceLevelID { get; set; }
        [DataMember]
        public bool? CCMonitoring { get; set; }
        [DataMember]
        public bool? DBLogging { get; set; }
        [DataMember]
        public bool? SLAReporting { get; set; }
        [DataMember]
        public bool? SLAPenalty { get; set; }
        [DataMember]
        public int? SLAWarmAt { get; set; }
        [DataMember]
        public int? SLAFailAt { get; set; }
    }

    /// <summary>
    /// Holds seven day flags, seven pairs of open and close times, and an Is24_7 flag, all
    /// nullable. The class keeps no rule between them: a day's flag, its times and Is24_7 are
    /// stored and sent separately.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ServiceHourDTO
    {
        [DataMember]
        public int? ServiceHourID { get; set; }
        [DataMember]
        public bool? IsMonOpen { get; set; }
        [DataMember]
        public bool? IsTueOpen { get; set; }
        [DataMember]
        public bool? IsWedOpen { get; set; }
        [DataMember]
        public bool? IsThuOpen { get; set; }
        [DataMember]
        public bool? IsFriOpen { get; set; }
        [DataMember]
        public bool? IsSatOpen { get; set; }
        [DataMember]
        public bool? IsSunOpen { get; set; }
        /// <summary>
        /// DataContractSerializer writes TimeSpan as an xs:duration. For example, nine hours thirty
        /// minutes goes out as PT9H30M, and nothing here limits values to under one day.
        /// </summary>
        [DataMember]
        public TimeSpan? MonOpenTime { get; set; }
        [DataMember]
        public TimeSpan? MonCloseTime { get; set; }
        [DataMember]
        public TimeSpan? TueOpenTime { get; set; }
        [DataMember]
        public TimeSpan? TueCloseTime { get; set; }
        [DataMember]
        public TimeSpan? WedOpenTime { get; set; }
        [DataMember]
        public TimeSpan? WedCloseTime { get; set; }
        [DataMember]
        public TimeSpan? ThuOpenTime { get; set; }
        [DataMember]
        public TimeSpan? ThuCloseTime { get; set; }
        [DataMember]
        public TimeSpan? FriOpenTime { get; set; }
        [DataMember]
        public TimeSpan? FriCloseTime { get; set; }
        [DataMember]
        public TimeSpan? SatOpenTime { get; set; }
        [DataMember]
        public TimeSpan? SatCloseTime { get; set; }
        [DataMember]
        public TimeSpan? SunOpenTime { get; set; }
        [DataMember]
        public TimeSpan? SunCloseTime { get; set; }
        [DataMember]
        public bool? Is24_7 { get; set; }
    }

    /// <summary>
    /// One address shape is reused for the root's main, postal, mail and invoice addresses and for
    /// the customer and profile addresses inside the detail objects, so changing this class changes
    /// every one of those slots.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ContactAddressDTO
    {
        [DataMember]
        public int? AddressID { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public string From { get; set; }
        [DataMember]
        public string To { get; set; }
        [DataMember]
        public string OfficialRef { get; set; }
        [DataMember]
        public string City { get; set; }
        /// <summary>
        /// Unlike the nullable AddressID, this key is a plain int, so an address without one reads
        /// as 0. The text members Country and CountryCode are separate values the class does not
        /// keep in step with it.
        /// </summary>
        [DataMember]
        public int CountryID { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public string CopyFrom { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string StateCode { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string CompanyEmail { get; set; }
    }

    /// <summary>
    /// Groups a signer key, two nullable timestamps, free text and a StatisticsDTO; the same
    /// StatisticsDTO type is also used for profile statistics.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class CustomerMoreDetailsDTO
    {
        [DataMember]
        public int? SignedContractBy { get; set; }
        [DataMember]
        public DateTime? SignedContractOn { get; set; }
        [DataMember]
        public DateTime? SignExpiredOn { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public StatisticsDTO CustomerStatistics { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class CustomerProfileMoreDetailsDTO
    {
        /// <summary>
        /// As with the root's Logo, the bytes ride inline in the message and null means none was
        /// sent.
        /// </summary>
        [DataMember]
        public byte[] ProfileLogo { get; set; }
        /// <summary>
        /// Plain bool, so absent and false are the same on the wire.
        /// </summary>
        [DataMember]
        public bool IsTemplate { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerAddress { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerPostalAddress { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerInvoiceAddress { get; set; }
        [DataMember]
        public string CustomerInvoiceEmail { get; set; }
        [DataMember]
        public StatisticsDTO CustomerProfileStatistics { get; set; }
    }

    /// <summary>
    /// Counters are int?, each able to be absent on its own; nothing here computes or checks them
    /// against one another.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class StatisticsDTO
    {
        [DataMember]
        public int? TotalProfiles { get; set; }
        [DataMember]
        public int? TotalLocations { get; set; }
        [DataMember]
        public int? TotalChannels { get; set; }
        [DataMember]
        public int? TotalActiveMediaFiles { get; set; }
        /// <summary>
        /// This total uses a 64-bit type, so it can exceed int's maximum of 2,147,483,647, which
        /// the int? counters cannot.
        /// </summary>
        [DataMember]
        public long? TotalFileSize { get; set; }
        [DataMember]
        public int? MonthUploads { get; set; }
        /// <summary>
        /// Month and year labels travel as text while their upload counts are numeric, so whoever
        /// fills them chooses their format.
        /// </summary>
        [DataMember]
        public string CurrentMonth { get; set; }
        [DataMember]
        public int? CurrentYearUploads { get; set; }
        [DataMember]
        public string CurrentYear { get; set; }
        [DataMember]
        public int? YearUploads { get; set; }
        [DataMember]
        public DateTime? CurrentDateTime { get; set; }
    }

    /// <summary>
    /// Bundles coordinates, network settings, area sizes, copies of customer and profile postal and
    /// invoice addresses, and three lists, so one message can carry all of them. None of the
    /// members are validated or derived here.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class LocationMoreDetailsDTO
    {
        /// <summary>
        /// Nullable doubles, so a location without coordinates sends nil rather than 0,0.
        /// </summary>
        [DataMember]
        public double? Lat { get; set; }
        [DataMember]
        public double? Long { get; set; }
        [DataMember]
        public int? LocationTypeID { get; set; }
        [DataMember]
        public int? ISPVendorID { get; set; }
        [DataMember]
        public string ISPReference { get; set; }
        [DataMember]
        public string IPRouterGateway { get; set; }
        [DataMember]
        public bool? IsIPRemoteControl { get; set; }
        [DataMember]
        public string IPRemoteControl { get; set; }
        [DataMember]
        public bool? IsIPPowerSwtich { get; set; }
        [DataMember]
        public string IPPowerSwtich { get; set; }
        [DataMember]
        public string IPSubnet { get; set; }
        [DataMember]
        public string NetType { get; set; }
        [DataMember]
        public string AccessPoint { get; set; }
        [DataMember]
        public string Firewall { get; set; }
        [DataMember]
        public int? IPAvailable { get; set; }
        [DataMember]
        public int? IPCurrent { get; set; }
        [DataMember]
        public bool? IsNotVisible { get; set; }
        [DataMember]
        public int? TotalAreaSize { get; set; }
        [DataMember]
        public int? SalesAreaSize { get; set; }
        [DataMember]
        public int? MusicAreaSize { get; set; }
        [DataMember]
        public int? SeatSize { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerPostalAddress { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerInvoiceAddress { get; set; }
        [DataMember]
        public string CustomerInvoiceEmail { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerProfilePostalAddress { get; set; }
        [DataMember]
        public ContactAddressDTO CustomerProfileInvoiceAddress { get; set; }
        [DataMember]
        public string CustomerProfileInvoiceEmail { get; set; }
        /// <summary>
        /// Reuses CPLTypeDTO, the same element type as the root's Types list; like every list here
        /// it starts null.
        /// </summary>
        [DataMember]
        public List<CPLTypeDTO> LocationTypes { get; set; }
        [DataMember]
        public List<ServiceVendorDTO> ISPVendors { get; set; }
        [DataMember]
        public List<LocationAccessPointDTO> LocationAccessPoints { get; set; }
        [DataMember]
        public bool AllowLocalContent { get; set; }
    }

    /// <summary>
    /// Vendor contact record; CreatedOn is a plain DateTime with no initialiser, so an unset value
    /// is DateTime.MinValue.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ServiceVendorDTO
    {
        [DataMember]
        public int? ServiceVendorID { get; set; }
        [DataMember]
        public string VendorName { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string ServicePhone { get; set; }
        [DataMember]
        public string CellPhone { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public DateTime CreatedOn { get; set; }
    }

    /// <summary>
    /// Carries customer, profile and location keys side by side plus ParentID, all nullable;
    /// nothing here checks which keys are set or that ParentID matches another CPLTypeID.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class CPLTypeDTO
    {
        [DataMember]
        public int? CPLTypeID { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int? CustomerProfileID { get; set; }
        [DataMember]
        public int? LocationID { get; set; }
        [DataMember]
        public string CPLTypeName { get; set; }
        [DataMember]
        public string CPLTypeDescription { get; set; }
        [DataMember]
        public int? ParentID { get; set; }
    }

    /// <summary>
    /// Uses the same trio of customer, profile and location keys as CPLTypeDTO, each nullable and
    /// unchecked against the others.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ContactPersonDTO
    {
        [DataMember]
        public int? ContactPersonID { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int? CustomerProfileID { get; set; }
        [DataMember]
        public int? LocationID { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Position { get; set; }
        [DataMember]
        public string Role { get; set; }
        /// <summary>
        /// RoleId is a plain int beside the text Role, so an unset id reads 0, and the two are not
        /// kept in step here.
        /// </summary>
        [DataMember]
        public int RoleId { get; set; }
        [DataMember]
        public string CellCode { get; set; }
        [DataMember]
        public string Cell { get; set; }
        [DataMember]
        public DateTime ModifiedOn
        {
            get
            {
                return _modifiedOn;
            }
            set
            {
                this._modifiedOn = value;
            }
        }
        /// <summary>
        /// Unlike the root's nullable timestamp, this field is a plain DateTime. An instance built
        /// with new starts ten years before construction time, while a deserialized message that
        /// lacks ModifiedOn leaves DateTime.MinValue, because the initialiser does not run then.
        /// </summary>
        private DateTime _modifiedOn = DateTime.Now.AddYears(-10);
        [DataMember]
        public string ModifiedBy { get; set; }
        [DataMember]
        public string ModifiedByPC { get; set; }
        [DataMember]
        public string ModifiedByIP { get; set; }

        /// <summary>
        /// Plain int, so an unset value is 0 on both ends.
        /// </summary>
        [DataMember]
        public int SOPersonID { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public bool IsPrimaryContact { get; set; }
        /// <summary>
        /// Same GraphicsDTO type as the root's LogoDetails; null when not supplied.
        /// </summary>
        [DataMember]
        public DataTransferObjects.GraphicsDTO LogoDetails { get; set; }
    }
}
