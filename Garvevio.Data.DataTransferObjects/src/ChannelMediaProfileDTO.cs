/*
 * Gathers a channel's settings into one flat data contract: identity and flags, logo and graphic
 * images with their crop geometry, nested media profile and platform lists, four social media and
 * four distribution objects, and creator and updater fields. The class has no constructor and no
 * logic, so every reference-type member starts null and stays null unless the sender sets it, and
 * consumers must check before use. DataContractSerializer sends only [DataMember] members, and
 * here that is every property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ChannelMediaProfileDTO
    {
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public int CustomerProfileID { get; set; }
        [DataMember]
        public int GroupMemberID { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsTemplate { get; set; }
        [DataMember]
        public int? LanguageId { get; set; }
        [DataMember]
        public string ContentType { get; set; }
        /// <summary>
        /// Member names go on the wire exactly as declared, case included, so renaming this
        /// property or any other changes the contract and breaks clients built against the old
        /// names.
        /// </summary>
        [DataMember]
        public int? age { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public bool IsPublic { get; set; }
        [DataMember]
        public bool IsGlobal { get; set; }
        [DataMember]
        public bool IsCommercial { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public bool IsSecurity { get; set; }
        [DataMember]
        public bool IsUsername { get; set; }
        [DataMember]
        public bool IsPassword { get; set; }
        [DataMember]
        public bool IsDigitalSignage { get; set; }
        [DataMember]
        public bool IsPickAndChoose { get; set; }
        /// <summary>
        /// Logo carries raw bytes and LogoBase64 carries a string, and the class does not derive
        /// one from the other. A sender that sets only one leaves the other null.
        /// </summary>
        [DataMember]
        public byte[] Logo { get; set; }
        [DataMember]
        public string LogoBase64 { get; set; }
        [DataMember]
        public ChannelType ChannelType { get; set; }
        [DataMember]
        public bool Orientation { get; set; }
        [DataMember]
        public bool IsLiveOverride { get; set; }
        [DataMember]
        public string ObfuscatorId { get; set; }
        /// <summary>
        /// Both lists are null unless populated, and the two states arrive differently: an absent
        /// list comes through as null, an empty one as zero elements.
        /// </summary>
        [DataMember]
        public List<MediaProfileDTO> MediaProfileDTOList { get; set; }
        [DataMember]
        public List<PlatformDTO> PlatformDTOList { get; set; }
        [DataMember]
        public DBChannelPanelsDTO ChannelPanels { get; set; }
        /// <summary>
        /// These are four members of one type, told apart only by property name. Each is
        /// independent and any of them may be null.
        /// </summary>
        [DataMember]
        public DBSocialMedia SocialMediaFacebook { get; set; }
        [DataMember]
        public DBSocialMedia SocialMediaTwitter { get; set; }
        [DataMember]
        public DBSocialMedia SocialMediaYouTube { get; set; }
        [DataMember]
        public DBSocialMedia SocialMediaRss { get; set; }
        /// <summary>
        /// This follows the same pattern as the social media members: four separate, independently
        /// optional instances of one type.
        /// </summary>
        [DataMember]
        public DBChannelDistribution ChannelDistributionPP { get; set; }
        [DataMember]
        public DBChannelDistribution ChannelDistributionFD { get; set; }
        [DataMember]
        public DBChannelDistribution ChannelDistributionIR { get; set; }
        [DataMember]
        public DBChannelDistribution ChannelDistributionBT { get; set; }
        [DataMember]
        public int LastUpdatedBy { get; set; }
        [DataMember]
        public List<LocaiseKeyValue> LocaiseKeyPairs { get; set; }
        [DataMember]
        public bool IsOT { get; set; }
        [DataMember]
        public string ReceivingEmail { get; set; }
        [DataMember]
        public string NotifierEmail { get; set; }
        [DataMember]
        public bool IsSPWBackground { get; set; }
        [DataMember]
        public string OriginalImageBase64 { get; set; }
        [DataMember]
        public string OriginalImageName { get; set; }
        [DataMember]
        public string OriginalImageUrl { get; set; }
        /// <summary>
        /// The crop values are nullable, so an unset value arrives as null rather than 0, and a
        /// receiver can tell missing crop data from a crop at zero. Nothing ties these values to
        /// each other or to ImageHeight and ImageWidth.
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
        public int? CreatedBy { get; set; }
        [DataMember]
        public int? TargetResolutionID { get; set; }
        [DataMember]
        public int? ContentGroupID { get; set; }
        [DataMember]
        public string CreatedByName { get; set; }
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// The Graphic members repeat the logo image set member for member, with bytes, base64
        /// strings, original image details and the same nullable geometry. Nothing here relates
        /// them to the logo members.
        /// </summary>
        [DataMember]
        public byte[] Graphic { get; set; }
        [DataMember]
        public string GraphicLogoBase64 { get; set; }
        [DataMember]
        public string GraphicOriginalImageBase64 { get; set; }
        [DataMember]
        public string GraphicOriginalImageName { get; set; }
        [DataMember]
        public string GraphicOriginalImageUrl { get; set; }
        [DataMember]
        public double? GraphicCroppedImageHeight { get; set; }
        [DataMember]
        public double? GraphicCroppedImageWidth { get; set; }
        [DataMember]
        public double? GraphicCroppedLeftPostion { get; set; }
        [DataMember]
        public double? GraphicCroppedTopPostion { get; set; }
        [DataMember]
        public double? GraphicImageRotate { get; set; }
        [DataMember]
        public double? GraphicImageHeight { get; set; }
        [DataMember]
        public double? GraphicImageWidth { get; set; }
        [DataMember]
        public double? GraphicLeftPosition { get; set; }
        [DataMember]
        public double? GraphicTopPosition { get; set; }
        [DataMember]
        public bool IsTouch { get; set; }
        /// <summary>
        /// Subscribers is nullable, so null means not supplied while 0 is an actual value.
        /// </summary>
        [DataMember]
        public int? Subscribers { get; set; }
        [DataMember]
        public string TemplateFor { get; set; }
        [DataMember]
        public string ChannelFor { get; set; }

        [DataMember]
        public CustomerTransformsDTO Transform { get; set; }

        [DataMember]
        public DefaultPlayblock DefaultPlayblock { get; set; }
    }
}
