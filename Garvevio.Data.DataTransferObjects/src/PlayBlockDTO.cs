/*
 * Carries a play block's full description across a WCF data contract: identity and parent, titles,
 * overlay, RSS and TV bug settings with their names, native and current owner ids, music and media
 * counts, live-override times, release and expiry dates, a logo and search tags. It nests a
 * PlayBlockScheduleDTO, an ExternalLinkDTO and a GraphicsDTO, so serializing one block writes
 * those objects in place. No member is marked required and none is validated.
 * IExtensibleDataObject preserves elements that this version does not know.
 */
using System.Runtime.Serialization;
using System;
using Garvevio;
namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The Namespace matches ExternalLinkDTO's, so the nested link is written under the same
    /// namespace. No member sets Order, so DataContractSerializer writes members in ordinal
    /// alphabetical order of property name, starting with AllowLiveStream and then Availability.
    /// Renaming a property changes both its element name and its place on the wire.
    /// </summary>
    [DataContract(Name="PlayBlockDTO", Namespace="http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable()]
    public class PlayBlockDTO : IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps the extension bag out of the field serialization that Serializable
        /// enables; data-contract round-tripping goes through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        private int? _ParentPlayBlockId;
        /// <summary>
        /// PlayBlockID is not nullable, so a new instance, or a message without this element, holds
        /// 0.
        /// </summary>
        private int _PlayBlockID;
        private string _Title;
        private string _Description;
        private string _ShortName;
        private int _MaxNbrMediaItems;
        private string _Type;

        private int _TVBugID;
        private int _RSSID;
        private int _OverLayID;

        private int _DefaultTime;
        private bool _RS232Comm;

        private string _AudioSource;
        private string _BeforeAfterSource;
        private bool _BeforeAfter;

        private int _NativeCustomerProfileID;
        private int _NativeChannelID;
        private int _NativeLanguageID;

        /// <summary>
        /// Both timestamps default to DateTime.Now minus 10 years, with Local kind, taken when new
        /// runs, unlike ExternalLinkDTO's 50-year offset. DataContractSerializer skips field
        /// initializers when it deserializes, so a message without CreatedOn yields
        /// DateTime.MinValue, not this value.
        /// </summary>
        private System.DateTime _CreatedOn = System.DateTime.Now.AddYears(-10);
        private System.DateTime _LastUpdatedOn = System.DateTime.Now.AddYears(-10);


        private bool _MusicPicker;
        private bool _MusicServices;
        private int _MediaBlockID;
        private int _NoMediaFiles;
        private int _PlayOrderID;
        private string _RssSiteName;
        private string _Overlay;

        private string _TvBug;

        /// <summary>
        /// SeqNo is stored as given; nothing here renumbers or checks it against other blocks.
        /// </summary>
        private int _ChannelId;
        private int _seqNo;
        private int? _DepartmentId;
        private int? _NoMusicFiles;
        private int? _MusicChannelId;

        /// <summary>
        /// Availability, RowStatus and ExternalLinkTypeId use types declared elsewhere, and their
        /// wire form follows those types' own contracts.
        /// </summary>
        private PlayBlockType _Availability;
        private int? _NativeCustomerId;

        /// <summary>
        /// The nested DTO references stay null until assigned. A null reference is written as a nil
        /// element, and the receiver gets null back.
        /// </summary>
        private PlayBlockScheduleDTO _PlayBlockScheduleDTO;

        private ExternalLinkDTO _ExternalLinkDTO;

        private RowStatus _rowStatus;

        /// <summary>
        /// PlayBlock Id
        /// </summary>
        [DataMember()]
        public int PlayBlockID
        {
            get { return _PlayBlockID; }
            set { _PlayBlockID = value; }
        }


        /// <summary>
        /// Title of the PlayBlock
        /// </summary>
        [DataMember()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// Description of the PlayBlock
        /// </summary>
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// Short Name of the PlayBlock
        /// </summary>
        [DataMember()]
        public string ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                _ShortName = value;
            }
        }

        /// <summary>
        /// Maximum number of the MediaItems
        /// </summary>
        [DataMember()]
        public int MaxNbrMediaItems
        {
            // No check ties MaxNbrMediaItems to NoMediaFiles or NoMusicFiles, and zero or negative
            // values are stored as given.
            get
            {
                return _MaxNbrMediaItems;
            }
            set
            {
                _MaxNbrMediaItems = value;
            }
        }

        /// <summary>
        /// Type of the PlayBlock
        /// </summary>
        [DataMember()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// TvBug Id of the PlayBlock
        /// </summary>
        [DataMember()]
        public int TVBugID
        {
            get
            {
                return _TVBugID;
            }
            set
            {
                _TVBugID = value;
            }
        }

        /// <summary>
        /// Rss feed Id of the PlayBlock
        /// </summary>
        [DataMember()]
        public int RSSID
        {
            get
            {
                return _RSSID;
            }
            set
            {
                _RSSID = value;
            }
        }

        /// <summary>
        /// Overlay Id of the PlayBlock
        /// </summary>
        [DataMember()]
        public int OverLayID
        {
            get
            {
                return _OverLayID;
            }
            set
            {
                _OverLayID = value;
            }
        }

        /// <summary>
        /// Default play back time of the PlayBlock
        /// </summary>
        [DataMember()]
        public int DefaultTime
        {
            get
            {
                return _DefaultTime;
            }
            set
            {
                _DefaultTime = value;
            }
        }

        /// <summary>
        /// Rs232 communication
        /// </summary>
        [DataMember()]
        public bool RS232Comm
        {
            get
            {
                return _RS232Comm;
            }
            set
            {
                _RS232Comm = value;
            }
        }

        /// <summary>
        /// Audio source
        /// </summary>
        [DataMember()]
        public string AudioSource
        {
            get
            {
                return _AudioSource;
            }
            set
            {
                _AudioSource = value;
            }
        }

        /// <summary>
        /// Before and after source
        /// </summary>
        [DataMember()]
        public string BeforeAfterSource
        {
            get
            {
                return _BeforeAfterSource;
            }
            set
            {
                _BeforeAfterSource = value;
            }
        }

        /// <summary>
        /// Before after flag
        /// </summary>
        [DataMember()]
        public bool BeforeAfter
        {
            get
            {
                return _BeforeAfter;
            }
            set
            {
                _BeforeAfter = value;
            }
        }

        /// <summary>
        /// Id of the Native customer
        /// </summary>
        [DataMember()]
        public int NativeCustomerProfileID
        {
            get
            {
                return _NativeCustomerProfileID;
            }
            set
            {
                _NativeCustomerProfileID = value;
            }
        }

        /// <summary>
        /// Id for Native channel
        /// </summary>
        [DataMember()]
        public int NativeChannelID
        {
            get
            {
                return _NativeChannelID;
            }
            set
            {
                _NativeChannelID = value;
            }
        }

        /// <summary>
        /// Id of the native language
        /// </summary>
        [DataMember()]
        public int NativeLanguageID
        {
            get
            {
                return _NativeLanguageID;
            }
            set
            {
                _NativeLanguageID = value;
            }
        }

        /// <summary>
        /// PlayBlock created date
        /// </summary>
        [DataMember()]
        public System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                _CreatedOn = value;
            }
        }

        /// <summary>
        /// Last updated date of the PlayBlock
        /// </summary>
        [DataMember()]
        public System.DateTime LastUpdatedOn
        {
            get
            {
                return _LastUpdatedOn;
            }
            set
            {
                _LastUpdatedOn = value;
            }
        }

        /// <summary>
        /// Music picker flag
        /// </summary>
        [DataMember()]
        public bool MusicPicker
        {
            get
            {
                return _MusicPicker;
            }
            set
            {
                _MusicPicker = value;
            }
        }

        /// <summary>
        /// Music services flag
        /// </summary>
        [DataMember()]
        public bool MusicServices
        {
            get
            {
                return _MusicServices;
            }
            set
            {
                _MusicServices = value;
            }
        }

        /// <summary>
        /// Id of the media block
        /// </summary>
        [DataMember()]
        public int MediaBlockID
        {
            get
            {
                return _MediaBlockID;
            }
            set
            {
                _MediaBlockID = value;
            }
        }

        /// <summary>
        /// No of the media files
        /// </summary>
        [DataMember()]
        public int NoMediaFiles
        {
            get
            {
                return _NoMediaFiles;
            }
            set
            {
                _NoMediaFiles = value;
            }
        }

        /// <summary>
        /// Id for the Play order
        /// </summary>
        [DataMember()]
        public int PlayOrderID
        {
            get
            {
                return _PlayOrderID;
            }
            set
            {
                _PlayOrderID = value;
            }
        }

        /// <summary>
        /// Name of the Rss site 
        /// </summary>
        [DataMember()]
        public string RssSiteName
        {
            get
            {
                return _RssSiteName;
            }
            set
            {
                _RssSiteName = value;
            }
        }

        /// <summary>
        /// Title of the Overlay
        /// </summary>
        [DataMember()]
        public string Overlay
        {
            get
            {
                return _Overlay;
            }
            set
            {
                _Overlay = value;
            }
        }

        /// <summary>
        /// Title of the TvBug
        /// </summary>
        [DataMember()]
        public string TvBug
        {
            get
            {
                return _TvBug;
            }
            set
            {
                _TvBug = value;
            }
        }

        /// <summary>
        /// Id for the channel
        /// </summary>
        [DataMember()]
        public int ChannelId
        {
            get
            {
                return _ChannelId;
            }
            set
            {
                _ChannelId = value;
            }
        }

        /// <summary>
        /// Row status of the PlayBlock
        /// </summary>
        [DataMember()]
        public RowStatus RowStatus
        {
            get
            {
                return _rowStatus;
            }
            set
            {
                _rowStatus = value;
            }
        }

        /// <summary>
        /// Seq. No
        /// </summary>
        [DataMember()]
        public int SeqNo
        {
            get
            {
                return _seqNo;
            }
            set
            {
                _seqNo = value;
            }
        }

        /// <summary>
        /// This and the other int? members below are written as nil when null and read back as
        /// null, never as zero. As a result, an unset ParentPlayBlockId stays distinct from a
        /// parent id of 0.
        /// </summary>
        [DataMember()]
        public int? ParentPlayBlockId
        {
            get
            {
                return _ParentPlayBlockId;
            }
            set
            {
                _ParentPlayBlockId = value;
            }
        }

        [DataMember()]
        public int? DepartmentId
        {
            get
            {
                return _DepartmentId;
            }
            set
            {
                _DepartmentId = value;
            }
        }

        [DataMember()]
        public int? NoMusicFiles
        {
            get
            {
                return _NoMusicFiles;
            }
            set
            {
                _NoMusicFiles = value;
            }
        }

        [DataMember()]
        public int? MusicChannelId
        {
            get
            {
                return _MusicChannelId;
            }
            set
            {
                _MusicChannelId = value;
            }
        }

        [DataMember()]
        public PlayBlockType Availability
        {
            get
            {
                return _Availability;
            }
            set
            {
                _Availability = value;
            }
        }

        [DataMember()]
        public int? NativeCustomerId
        {
            get
            {
                return _NativeCustomerId;
            }
            set
            {
                _NativeCustomerId = value;
            }
        }

        /// <summary>
        /// NativeGroupId and NativeGroupMemberId are nullable and independent of the non-nullable
        /// GroupId and GroupMemberId below, just as NativeCustomerId is independent of CustomerID.
        /// Nothing in this class keeps these pairs in step.
        /// </summary>
        [DataMember()]
        public int? NativeGroupId { get; set; }

        [DataMember()]
        public int? NativeGroupMemberId { get; set; }

        [DataMember]
        public PlayBlockScheduleDTO PlayBlockScheduleDTO
        {
            get { return _PlayBlockScheduleDTO; }
            set { _PlayBlockScheduleDTO = value; }
        }
        /// <summary>
        /// The nested link carries its own PlayBlockId, and nothing here keeps it equal to
        /// PlayBlockID.
        /// </summary>
        [DataMember]
        public ExternalLinkDTO ExternalLinkDTO
        {
            get { return _ExternalLinkDTO; }
            set { _ExternalLinkDTO = value; }
        }

        [DataMember()]
        public int StorageId { get; set; }

        /// <summary>
        /// ParentPBTitle is a separate string, and nothing here derives it from ParentPlayBlockId
        /// or clears it when the parent is null.
        /// </summary>
        [DataMember()]
        public string ParentPBTitle { get; set; }

        [DataMember()]
        public bool IsExclusive { get; set; }

        [DataMember()]
        public bool IsLiveOverride { get; set; }

        [DataMember()]
        public int GroupMemberId { get; set; } 

        [DataMember()]
        public int GroupId { get; set; }

        [DataMember()]
        public int CustomerID { get; set; }

        /// <summary>
        /// This ExternalLinkId is a string, while ExternalLinkDTO.ExternalLinkId is an int, so
        /// copying between them needs a conversion. It is also separate from the nested
        /// ExternalLinkDTO property.
        /// </summary>
        [DataMember()]
        public string ExternalLinkId { get; set; }

        [DataMember()]
        public ExternalLinkType ExternalLinkTypeId { get; set; }

        [DataMember()]
        public string DepartmentName { get; set; }

        /// <summary>
        /// IsOverlayFilePresent is a three-state bool?: true, false, or null when it is not set.
        /// </summary>
        [DataMember()]
        public bool? IsOverlayFilePresent { get; set; }

        [DataMember()]
        public string FinnOrganisationID { get; set; }

        [DataMember()]
        public string FinnOrganisationKey { get; set; }

        /// <summary>
        /// LiveOverrideType is an int?, so null and 0 arrive as distinct states.
        /// </summary>
        [DataMember()]
        public int? LiveOverrideType { get; set; }

        /// <summary>
        /// Nullable TimeSpan values go out as xs:duration text, so 9 hours 30 minutes becomes
        /// PT9H30M; null is written as nil.
        /// </summary>
        [DataMember]
        public TimeSpan? OverrideOpenTime { get; set; }

        [DataMember]
        public TimeSpan? OverrideCloseTime { get; set; }

        /// <summary>
        /// The DateTime? members are written as nil when null and read back as null, not as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? LiveOverrideScheduleFromTime { get; set; }

        [DataMember]
        public DateTime? LiveOverrideScheduleToTime { get; set; }

        [DataMember]
        public DateTime? ReleaseDate { get; set; }

        /// <summary>
        /// This ExpireDate is a nullable DateTime, whereas ExternalLinkDTO.ExpireDate is
        /// non-nullable with a past default; the two are separate values.
        /// </summary>
        [DataMember]
        public DateTime? ExpireDate { get; set; }

        [DataMember]
        public string LockedFields { get; set; }

        /// <summary>
        /// DataContractSerializer writes the Logo bytes as a single base64 element, so a 3-byte
        /// array becomes 4 characters. The getter returns the stored array itself, so changes made
        /// through it alter this object.
        /// </summary>
        private byte[] _logo;
        [DataMember()]
        public byte[] Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

        /// <summary>
        /// LogoDetails is a separate GraphicsDTO, and nothing here ties its contents to the Logo
        /// bytes.
        /// </summary>
        private GraphicsDTO _logoDetails;
        [DataMember()]
        public GraphicsDTO LogoDetails
        {
            get { return _logoDetails; }
            set { _logoDetails = value; }
        }

        [DataMember()]
        public string OriginalImageUrl { get; set; }

        [DataMember()]
        public int FinnCategoryType { get; set; }

        [DataMember()]
        public int FinnSubcategoryType { get; set; }

        [DataMember()]
        public int FinnTemplateType { get; set; }

        [DataMember()]
        public bool IsShareScreenDesign { get; set; }

        [DataMember()]
        public bool IsHideShareScreenDesign { get; set; }

        [DataMember()]
        public string SearchTags { get; set; }
        
        [DataMember()]
        public bool AllowLiveStream { get; set; }

        /// <summary>
        /// ExtensionData for version control
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds elements from a newer contract version that this class has no member for.
            // DataContractSerializer sets it on read and writes its contents back out, so a block
            // that is passed through keeps them.
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }
}
