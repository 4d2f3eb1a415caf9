/*
 * Declares the user, account, OTP, mail and sharing payloads exchanged with the service.
 * UserAccessDTO, UserProfileDTO and UserDTO share the explicit contract namespace and implement
 * IExtensibleDataObject. The five classes with a bare [DataContract] get a namespace derived from
 * the CLR namespace and drop unknown elements. No class contains logic: each property stores what
 * is assigned. Members without an Order value are written alphabetically by name, so declaration
 * order does not shape the XML.
 */
using Garvevio.Data.DataTransferObjects;
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// As with the album contract, [DataContract] governs DataContractSerializer and [Serializable]
    /// governs the runtime formatter.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "UserAccessDTO")]
    public class UserAccessDTO : IExtensibleDataObject
    {
        /// <summary>
        /// Excluded from runtime serialization; the contract path carries it through
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// No member here sets Order or IsRequired, so each one is optional on input and written
        /// alphabetically by name. Moving a property inside the class leaves the XML unchanged;
        /// renaming one changes its element.
        /// </summary>
        [DataMember]
        public int UserAccessID { get; set; }

        [DataMember]
        public int UserID { set; get; }

        [DataMember]
        public int CustomerID { set; get; }

        [DataMember]
        public int CustomerProfileID { set; get; }

        [DataMember]
        public int LocationID { set; get; }

        [DataMember]
        public int ContactLocationID { set; get; }

        [DataMember]
        public int ChannelID { set; get; }

        [DataMember]
        public int PlayBlockID { set; get; }

        [DataMember]
        public string Location { set; get; }

        [DataMember]
        public string Channel { set; get; }

        [DataMember]
        public string PlayBlock { set; get; }

        [DataMember]
        public string UserName { set; get; }

        [DataMember]
        public string Password { set; get; }

        [DataMember]
        public bool IsActive { set; get; }

        [DataMember]
        public bool IsAdmin { set; get; }

        [DataMember]
        public bool IsDP { set; get; }

        [DataMember]
        public bool IsCC { set; get; }

        [DataMember]
        public bool IsMM { set; get; }
        
        [DataMember]
        public bool IsTrial { set; get; }

        /// <summary>
        /// Both dates are nullable and independent. No ordering between ValidFrom and ValidTo is
        /// enforced here.
        /// </summary>
        [DataMember]
        public DateTime? ValidFrom { set; get; }

        [DataMember]
        public DateTime? ValidTo { set; get; }

        [DataMember]
        public string Name { set; get; }

        [DataMember]
        public string Cell { set; get; }

        [DataMember]
        public string Company { set; get; }

        [DataMember]
        public int RoleId { set; get; }

        [DataMember]
        public bool IsFacebook { set; get; }

        [DataMember]
        public string FacebookProfile { set; get; }

        [DataMember]
        public bool IsTwitter { set; get; }

        [DataMember]
        public string TwitterProfile { set; get; }

        [DataMember]
        public bool IsYoutube { set; get; }

        [DataMember]
        public string YoutubeUserName { set; get; }

        [DataMember]
        public bool IsFtp { set; get; }

        [DataMember]
        public string FtpUrl { set; get; }

        [DataMember]
        public int LogoId { set; get; }

        /// <summary>
        /// Logo, LogoBase64 and IsLogoExist are separate members that this class does not keep in
        /// step. Logo travels as base64 produced by the serializer, and LogoBase64 as whatever text
        /// was assigned.
        /// </summary>
        [DataMember]
        public byte[] Logo { set; get; }

        [DataMember]
        public string Position { set; get; }
        
        [DataMember]
        public int GroupId { set; get; }

        [DataMember]
        public int GroupMemberId { set; get; }

        [DataMember]
        public int LanguageId { set; get; }

        [DataMember]
        public string LogoBase64 { set; get; }

        [DataMember]
        public bool IsCustomerAccess { set; get; }

        [DataMember]
        public string ProfilePicUrl { set; get; }

        [DataMember]
        public string SPCalledVia { set; get; }

        [DataMember]
        public int SOPersonID { set; get; }

        [DataMember]
        public bool IsLogoExist { set; get; }

        [DataMember]
        public long HSContactID { get; set; }
        
        [DataMember]
        public string UserLoginType { get; set; }    

        [DataMember]
        public string ExternalGuidID { get; set; }

        /// <summary>
        /// ExtensionData is not a data member, so its position among the properties has no effect
        /// on element order.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }

        [DataMember]
        public string OriginalImageBase64 { get; set; }

        [DataMember]
        public string OriginalImageName { get; set; }

        [DataMember]
        public string OriginalImageUrl { get; set; }

        /// <summary>
        /// The crop and image geometry values are nullable doubles, so null stands for absent. The
        /// class stores them without units or range checks.
        /// </summary>
        [DataMember]
        public double? CroppedImageHeight { get; set; }

        [DataMember]
        public double? CroppedImageWidth { get; set; }

        [DataMember]
        public double? CroppedLeftPostion { get; set; }

        [DataMember]
        public double? CroppedTopPostion { get; set; }

        [DataMember]
        public double? ImageRotate { get; set; }

        [DataMember]
        public double? ImageHeight { get; set; }

        [DataMember]
        public double? ImageWidth { get; set; }

        [DataMember]
        public double? LeftPosition { get; set; }

        [DataMember]
        public double? TopPosition { get; set; }

        [DataMember]
        public string TidalUserName { get; set; }

        [DataMember]
        public string TidalPassword { get; set; }

        [DataMember]
        public bool IsPrimaryContact { get; set; }

        [DataMember]
        public bool IsNewToOmni { get; set; }

        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public ISignage.SocialMediaType SocialLinkType { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Office { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string OfficeCell { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string CompanyDomain { get; set; }

        [DataMember]
        public string SocialUID { get; set; }

        [DataMember]
        public string RedirectURL { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "UserProfileDTO")]
    public class UserProfileDTO : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// DataContractSerializer does not call this constructor when deserializing. Any setup
        /// placed here would run only for objects built in code.
        /// </summary>
        public UserProfileDTO()
        {
        }

        /// <summary>
        /// All seven members are required, with orders 1 to 7. A message missing any element throws
        /// SerializationException, while a null string or array is still written as nil and
        /// accepted.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int UserID { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int CustomerID { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public int CustomerProfAuthID { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int LocationID { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string ChannelID { get; set; }

        /// <summary>
        /// PlayblockID is a byte array, so it travels as base64 text rather than a number.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        public byte[] PlayblockID { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public string Password { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "UserDTO")]
    public class UserDTO : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Like UserProfileDTO's constructor, this one is skipped during deserialization.
        /// </summary>
        public UserDTO()
        {
        }

        /// <summary>
        /// Unordered and optional like UserAccessDTO's members: written alphabetically and left at
        /// defaults when absent.
        /// </summary>
        [DataMember]
        public int UserID { set; get; }

        [DataMember]
        public string UserName { set; get; }

        [DataMember]
        public string Password { set; get; }

        [DataMember]
        public string Email { set; get; }

        [DataMember]
        public int RoleID { set; get; }

        [DataMember]
        public string Organisation { set; get; }

        [DataMember]
        public string Department { set; get; }

        [DataMember]
        public string ChannelName { set; get; }

        [DataMember]
        public string DiscountCode { set; get; }

        [DataMember]
        public string Partner { set; get; }

        [DataMember]
        public int CustomerID { set; get; }

        [DataMember]
        public int CustomerProfileID { set; get; }

        [DataMember]
        public int ChannelID { set; get; }

        [DataMember]
        public int DepartmentId { set; get; }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }
    }

    /// <summary>
    /// UserOTPDTO has no [DataContract], so DataContractSerializer ignores the [DataMember] marks
    /// and writes every public read/write property alphabetically in the default namespace. Without
    /// [Serializable], the runtime formatter path rejects the type.
    /// </summary>
    public class UserOTPDTO
    {

        [DataMember]
        public int OTPID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Held as an int, so a code typed with leading zeros loses them. For example, 012345 is
        /// stored as 12345.
        /// </summary>
        [DataMember]
        public int UserOTP { get; set; }

        [DataMember]
        public bool IsUsed { get; set; }

        [DataMember]
        public string NewPassword { get; set; }
        [DataMember]
        public DateTime? OTPDateTime { get; set; }
        [DataMember]
        public string Action { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }

    }

    /// <summary>
    /// Same serialization rules as UserOTPDTO: the members are chosen as public read/write
    /// properties, not by their [DataMember] marks.
    /// </summary>
    public class SendMailDTO
    {
        [DataMember]
        public string MailTo { set; get; }

        [DataMember]
        public string MailSubject { set; get; }

        [DataMember]
        public string MailMessageText { set; get; }

        [DataMember]
        public string MailCC { set; get; }

        [DataMember]
        public bool BodyFormat { set; get; }
    }

    /// <summary>
    /// A bare [DataContract] takes the class name as contract name. Without IExtensibleDataObject,
    /// unknown incoming elements are discarded on read.
    /// </summary>
    [DataContract]
    public class UserSLAAccessDTO
    {
        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Channel { get; set; }

        /// <summary>
        /// Written as a nested element, so UserLocationDTO must itself be serializable by the
        /// contract serializer. A null value goes out as nil.
        /// </summary>
        [DataMember]
        public UserLocationDTO LocationInfo { get; set; }

    }

    [DataContract]
    public class SLAUserDTO
    {
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class ShareSLADTO
    {
        /// <summary>
        /// As a double, AuthToken holds integers exactly only up to 2^53 (9,007,199,254,740,992).
        /// Larger whole numbers round to a nearby representable value.
        /// </summary>
        [DataMember]
        public double AuthToken { get; set; }

        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public string ShareID { get; set; }

        [DataMember]
        public string ShareParams { get; set; }

        [DataMember]
        public string SharePreferences { get; set; }

        [DataMember]
        public string ShareTo { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public string MailTo { get; set; }

        [DataMember]
        public string MailSubject { get; set; }

        [DataMember]
        public string MailContent { get; set; }

        [DataMember]
        public string ShareLocationName { get; set; }
    }

    [DataContract]
    public class PlayerSLADTO
    {
        [DataMember]
        public double AuthToken { get; set; }

        /// <summary>
        /// The JSON is carried as one opaque string. The contract serializer escapes it as text and
        /// does not parse or validate it.
        /// </summary>
        [DataMember]
        public string JsonParams { get; set; }
    }

    /// <summary>
    /// Uses the default derived namespace and, like the other bare contracts, drops unknown
    /// elements.
    /// </summary>
    [DataContract]
    public class AddUserByEmailDTO
    {
        [DataMember]
        public string Email { set; get; }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember]
        public string UserLoginType { get; set; }

        /// <summary>
        /// Left false when the element is absent from incoming XML.
        /// </summary>
        [DataMember]
        public bool IsSendUserInfoOnEmail { get; set; }

        [DataMember]
        public string RedirectURLAfterClickOnEmailLink { get; set; }
    }
}
