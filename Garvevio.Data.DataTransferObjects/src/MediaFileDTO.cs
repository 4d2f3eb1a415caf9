/*
 * Carries one media file's details across a WCF service boundary as a data contract. Each property
 * marked DataMember is written to and read from the message under its own property name, and the
 * class runs no logic on the values. Most properties wrap a private field with a plain get and
 * set, and the rest are auto-properties, so callers fill the object before sending and read it
 * after receiving. Built through the constructor, the object gives four dates a start value fifty
 * years before the current local time and gives the Weeks array seven slots. Elements that a newer
 * contract adds are held through IExtensibleDataObject and written back on resend.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This is a MediaFile DataTransfer Object class. Basically it is used fro carrying params to WCF services. 
    /// It is also the primary medium used by consumer clients to utilize GarvevioWCF services.
    /// </summary>
    [Serializable]
    [DataContract(Name = "MediaFileDTO",Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class MediaFileDTO : IExtensibleDataObject
    {
        #region Declarations
        /// <summary>
        /// Declaration order here and below has no effect on the message, since
        /// DataContractSerializer writes members without an explicit Order alphabetically by name.
        /// Because the class is also Serializable, a formatter driven by that attribute stores
        /// every instance field, DataMember or not, and skips only the field marked NonSerialized.
        /// </summary>
        int _MediaID;
        string _MediaBarCode;
        string _FileName;
        string _Duration;
        int _MediaTypeID;
        string _PathAddress;
        int _StorageID;
        string _ProductID;
        string _Topic;
        string _Location;
        /// <summary>
        /// _Created has no initializer, so it starts as null, unlike the non-nullable _CreatedOn
        /// just below.
        /// </summary>
        Nullable<DateTime> _Created;
        double _Price;
        /// <summary>
        /// Each date initializer reads the clock separately when the object is built and goes back
        /// fifty years. An object made at 09:30 gets 09:30 on the same calendar day fifty years
        /// earlier, a leap day falls back to the 28th, and the four values can differ by a few
        /// ticks. DataContractSerializer does not run field initializers when it rebuilds an
        /// object, so on the receiving side a date absent from the message stays at
        /// DateTime.MinValue.
        /// </summary>
        DateTime _CreatedOn = DateTime.Now.AddYears(-50);
        /// <summary>
        /// Nullable, yet it starts with a date rather than null, so it reads null only after it is
        /// set to null or a message carries null for it.
        /// </summary>
        Nullable<DateTime> _LastUpdatedOn = DateTime.Now.AddYears(-50);
        string _type;
        bool _Active;
        int _profAuthId;
        string _uncPath;
        /// <summary>
        /// Release and expiry both start about fifty years in the past, so a fresh object's range
        /// lies wholly before now until callers set other dates.
        /// </summary>
        DateTime _ReleaseDate = DateTime.Now.AddYears(-50);
        DateTime _ExpiredDate = DateTime.Now.AddYears(-50);
        string _Name;
        string _description;
        bool _upLoaded;
        int _Status;
        /// <summary>
        /// Raw image bytes; MediaFileImageBase64 further down is a separate string, and nothing in
        /// this class converts one into the other or keeps them in step.
        /// </summary>
        byte[] _mediaFileImage;
        bool _useAudio = false;
        bool _audioOnFile = false;
        string _vendor;
        string _uploadedBy;
        int _playBlockId;
        int _seqNo;
        int _fromTime;
        int _toTime;
        /// <summary>
        /// Built with seven elements, all false. The Weeks setter stores whatever array it
        /// receives, of any length or null, and the getter hands out that same array, so a caller
        /// that changes an element changes this object.
        /// </summary>
        bool[] _weeks = new bool[7];
        bool _useOverlay = false;
        long _fileSize = 0;
        bool _isScheduled;
        #endregion

        /// <summary>
        /// Empty body; the field initializers above run before it, and DataContractSerializer skips
        /// both the constructor and the initializers when it deserializes.
        /// </summary>
        public MediaFileDTO()
        {
        }

        /// <summary>
        /// This property holds Media ID. This is a unique identity for every media. Numeric values.
        /// </summary>
        [DataMember]
        public int MediaID
        {
            // With no Name on DataMember, the property name MediaID is the element name in the
            // message, so renaming this or any other DataMember property changes the contract that
            // clients depend on.
            get
            {
                return _MediaID;
            }
            set
            {
                _MediaID = value;
            }
        }

        /// <summary>
        /// This property is used to store media bar code.
        /// </summary>
        [DataMember]
        public string MediaBarCode
        {
            get
            {
                return _MediaBarCode;
            }
            set
            {
                _MediaBarCode = value;
            }
        }

        /// <summary>
        /// This property is used to store a filename of any media that it is associated with, or to be associated with.
        /// </summary>
        [DataMember]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        /// <summary>
        /// Duration travels as free text; this class neither parses nor checks its format.
        /// </summary>
        [DataMember]
        public string Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                _Duration = value;
            }
        }


        [DataMember]
        public int MediaTypeID
        {
            get
            {
                return _MediaTypeID;
            }
            set
            {
                _MediaTypeID = value;
            }
        }

        [DataMember]
        public string PathAddress
        {
            get
            {
                return _PathAddress;
            }
            set
            {
                _PathAddress = value;
            }
        }

        [DataMember]
        public int StorageID
        {
            get
            {
                return _StorageID;
            }
            set
            {
                _StorageID = value;
            }
        }

        [DataMember]
        public string ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID = value;
            }
        }

        [DataMember]
        public string Topic
        {
            get
            {
                return _Topic;
            }
            set
            {
                _Topic = value;
            }
        }

        [DataMember]
        public string Location
        {
            get
            {
                return _Location;
            }
            set
            {
                _Location = value;
            }
        }

        /// <summary>
        /// This is a nullable date variable.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                _Created = value;
            }
        }

        [DataMember]
        public double Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// Cannot be null: a fresh object shows the fifty-years-back start value, and a
        /// deserialized one whose message lacked it shows DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedOn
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
        /// Unlike CreatedOn, this can carry null in both directions over the wire.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> LastUpdatedOn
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

        [DataMember]
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        [DataMember]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                _Active = value;
            }
        }

        [DataMember]
        public int ProfAuthId
        {
            get
            {
                return _profAuthId;
            }
            set
            {
                _profAuthId = value;
            }
        }

        [DataMember]
        public string UncPath
        {
            get
            {
                return _uncPath;
            }
            set
            {
                _uncPath = value;
            }
        }

        [DataMember]
        public DateTime ReleaseDate
        {
            get
            {
                return _ReleaseDate;
            }
            set
            {
                _ReleaseDate = value;
            }
        }
        /// <summary>
        /// The contract name is ExpireDate, taken from the property, while the backing field is
        /// _ExpiredDate; only the property name reaches the message.
        /// </summary>
        [DataMember]
        public DateTime ExpireDate
        {
            get
            {
                return _ExpiredDate;
            }
            set
            {
                _ExpiredDate = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        [DataMember]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        [DataMember]
        public bool UpLoaded
        {
            get
            {
                return _upLoaded;
            }
            set
            {
                _upLoaded = value;
            }
        }

        [DataMember]
        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, and the setter keeps the caller's array, so
        /// edits on either side affect this object's image.
        /// </summary>
        [DataMember]
        public byte[] MediaFileImage
        {
            get
            {
                return _mediaFileImage;
            }
            set
            {
                _mediaFileImage = value;
            }
        }

        /// <summary>
        /// An auto-property with its own hidden field, not computed from MediaFileImage.
        /// </summary>
        [DataMember]
        public string MediaFileImageBase64 { get; set; }

        /// <summary>
        /// FileSize is a long, so sizes past the int range fit; it starts at zero.
        /// </summary>
        [DataMember]
        public long FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize = value;
            }
        }

        [DataMember]
        public string Vendor
        {
            get
            {
                return _vendor;
            }
            set
            {
                _vendor = value;
            }
        }

        [DataMember]
        public bool AudioOnFile
        {
            get
            {
                return _audioOnFile;
            }
            set
            {
                _audioOnFile = value;
            }
        }

        [DataMember]
        public bool UseAudio
        {
            get
            {
                return _useAudio;
            }
            set
            {
                _useAudio = value;
            }
        }

        /// <summary>
        /// A null array is sent as null and arrives as null, so receivers cannot rely on seven
        /// elements being present.
        /// </summary>
        [DataMember]
        public bool[] Weeks
        {
            get
            {
                return _weeks;
            }
            set
            {
                _weeks = value;
            }
        }

        [DataMember]
        public bool UseOverlay
        {
            get
            {
                return _useOverlay;
            }
            set
            {
                _useOverlay = value;
            }
        }

        /// <summary>
        /// ToTime and FromTime are plain ints: nothing checks their order or range, and declaring
        /// ToTime first has no effect on the wire.
        /// </summary>
        [DataMember]
        public int ToTime
        {
            get
            {
                return _toTime;
            }
            set
            {
                _toTime = value;
            }
        }

        [DataMember]
        public int FromTime
        {
            get
            {
                return _fromTime;
            }
            set
            {
                _fromTime = value;
            }
        }

        [DataMember]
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

        [DataMember]
        public int PlayBlockId
        {
            get
            {
                return _playBlockId;
            }
            set
            {
                _playBlockId = value;
            }
        }

        [DataMember]
        public string UploadedBy
        {
            get
            {
                return _uploadedBy;
            }
            set
            {
                _uploadedBy = value;
            }
        }

        [DataMember]
        public bool IsScheduled
        {
            get
            {
                return _isScheduled;
            }
            set
            {
                _isScheduled = value;
            }
        }

        /// <summary>
        /// From here on each private field sits next to its property; where a field is declared
        /// does not change serialization.
        /// </summary>
        string fullPath;
        [DataMember]
        public string FullPath
        {
            get
            {
                return fullPath;
            }
            set
            {
                fullPath = value;
            }
        }

        string channelName;
        [DataMember]
        public string ChannelName
        {
            get
            {
                return channelName;
            }
            set
            {
                channelName = value;
            }
        }

        string sHA1Hash;
        [DataMember]
        public string SHA1Hash
        {
            get
            {
                return sHA1Hash;
            }
            set
            {
                sHA1Hash = value;
            }
        }

        bool mediaStatus;

        [DataMember]
        public bool MediaStatus
        {
            get
            {
                return mediaStatus;
            }
            set
            {
                mediaStatus = value;
            }
        }

        bool fileExists;
        [DataMember]
        public bool FileExists
        {
            get
            {
                return fileExists;
            }
            set
            {
                fileExists = value;
            }
        }

        /// <summary>
        /// FileStatus, FileExists and MediaStatus are three separate flags; no code here derives
        /// one from another.
        /// </summary>
        [DataMember]
        public bool FileStatus { get; set; }

        string searchStatus;
        [DataMember]
        public string SearchStatus
        {
            get
            {
                return searchStatus;
            }
            set
            {
                searchStatus = value;
            }
        }
        /// <summary>
        /// StartCue and EndCue are strings carried as given, with no parsing or ordering check.
        /// </summary>
        string _startCue;
        [DataMember]
        public string StartCue
        {
            get
            {
                return _startCue;
            }
            set
            {
                _startCue = value;
            }
        }
        string _endCue;
        [DataMember]
        public string EndCue
        {
            get
            {
                return _endCue;
            }
            set
            {
                _endCue = value;
            }
        }
        bool _hasDynamicText;
        [DataMember]
        public bool HasDynamicText
        {
            get
            {
                return _hasDynamicText;
            }
            set
            {
                _hasDynamicText = value;
            }
        }

        string _machineName;
        [DataMember]
        public string MachineName
        {
            get
            {
                return _machineName;
            }
            set
            {
                _machineName = value;
            }
        }
        string _machineIP;
        [DataMember]
        public string MachineIP
        {
            get
            {
                return _machineIP;
            }
            set
            {
                _machineIP = value;
            }
        }

        bool _useScheduleFromPlayBlock;
        [DataMember]
        public bool UseScheduleFromPlayBlock
        {
            get
            {
                return _useScheduleFromPlayBlock;
            }
            set
            {
                _useScheduleFromPlayBlock = value;
            }
        }

        /// <summary>
        /// The wire name is Tittle, exactly as the property is spelled, so clients must use that
        /// spelling.
        /// </summary>
        string _tittle;
        [DataMember]
        public string Tittle
        {
            get
            {
                return _tittle;
            }
            set
            {
                _tittle = value;
            }
        }

        string _httppath;
        [DataMember]
        public string HttpPath
        {
            get
            {
                return _httppath;
            }
            set
            {
                _httppath = value;
            }
        }

        string _note;
        [DataMember]
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }
        bool _is24_7;
        [DataMember]
        public bool Is24_7
        {
            get
            {
                return _is24_7;
            }
            set
            {
                _is24_7 = value;
            }
        }

        /// <summary>
        /// Language is a nested data contract object and stays null unless a caller or the incoming
        /// message supplies it. The same holds for the other object-typed members, such as
        /// ScheduleDTO, AlbumTrackDTO and LogoDetails.
        /// </summary>
        [DataMember]
        public LanguageDTO Language { get; set; }

        [DataMember]
        public bool IsPlayBlockWeather { get; set; }

        [DataMember]
        public bool IsWeatherControl { get; set; }

        [DataMember]
        public bool IsAboveTemp { get; set; }

        [DataMember]
        public bool IsTemperatureControl { get; set; }

        /// <summary>
        /// TemperatureValue is carried alongside IsAboveTemp, IsTemperatureGTEqual and the other
        /// weather flags, but the class applies no comparison; it only holds the values.
        /// </summary>
        [DataMember]
        public int TemperatureValue { get; set; }

        [DataMember]
        public bool IsRainControl { get; set; }

        [DataMember]
        public bool IsRain { get; set; }

        [DataMember]
        public bool IsUploadOnYoutube { get; set; }

        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public bool IsTemperatureGTEqual { get; set; }

        /// <summary>
        /// EncoderStatus is an int whose values this class does not define; EncoderStatusDetails
        /// carries any accompanying text separately.
        /// </summary>
        [DataMember]
        public int EncoderStatus { get; set; }

        [DataMember]
        public string EncoderStatusDetails { get; set; }

        /// <summary>
        /// PlayLimit and the volume and stretch properties below declare their field after the
        /// property, which is legal C# and makes no difference to the message.
        /// </summary>
        [DataMember]
        public int PlayLimit
        {
            get
            {
                return _playLimit;
            }
            set
            {
                _playLimit = value;
            }
        }
        int _playLimit;

        [DataMember]
        public int VolumeReduction
        {
            get
            {
                return _volumeReduction;
            }
            set
            {
                _volumeReduction = value;
            }
        }
        int _volumeReduction;

        [DataMember]
        public int VolumeReductionTime
        {
            get
            {
                return _volumeReductionTime;
            }
            set
            {
                _volumeReductionTime = value;
            }
        }
        int _volumeReductionTime;

        [DataMember]
        public int VolumeIncrease
        {
            get
            {
                return _volumeIncrease;
            }
            set
            {
                _volumeIncrease = value;
            }
        }
        int _volumeIncrease;

        [DataMember]
        public int VolumeIncreaseTime
        {
            get
            {
                return _volumeIncreaseTime;
            }
            set
            {
                _volumeIncreaseTime = value;
            }
        }
        int _volumeIncreaseTime;

        [DataMember]
        public int StretchMode
        {
            get
            {
                return _stretchMode;
            }
            set
            {
                _stretchMode = value;
            }
        }
        int _stretchMode;

        /// <summary>
        /// The member is named ScheduleDTO in the message even though its type is ServiceHourDTO,
        /// because the contract uses the property name.
        /// </summary>
        [DataMember]
        public ServiceHourDTO ScheduleDTO { get; set; }
       
        [DataMember]
        public int RepeatEvery
        {
            get
            {
                return _repeatEvery;
            }
            set
            {
                _repeatEvery = value;
            }
        }
        int _repeatEvery;

        [DataMember]
        public int NoMediaFiles
        {
            get
            {
                return _noMediaFiles;
            }
            set
            {
                _noMediaFiles = value;
            }
        }
        int _noMediaFiles;

        string ismFileName;
        [DataMember]
        public string ISMFileName
        {
            get
            {
                return ismFileName;
            }
            set
            {
                ismFileName = value;
            }
        }

        string playBlockTitle;
        [DataMember]
        public string PlayBlockTitle
        {
            get
            {
                return playBlockTitle;
            }
            set
            {
                playBlockTitle = value;
            }
        }

        [DataMember]
        public int VendorID { get; set; }

        [DataMember]
        public bool IsQRForDesc { get; set; }

        [DataMember]
        public bool IsQRForUrl { get; set; }

        [DataMember]
        public string UrlNote { get; set; }

        [DataMember]
        public int RowId { get; set; }

        [DataMember]
        public bool IsReupload { get; set; }

        [DataMember]
        public bool IsOnLocal { get; set; }

        /// <summary>
        /// LastPlayed is nullable, so an unset value travels as null rather than as a date.
        /// </summary>
        [DataMember]
        public DateTime? LastPlayed
        {
            get
            {
                return _LastPlayed;
            }
            set
            {
                _LastPlayed = value;
            }
        }
        Nullable<DateTime> _LastPlayed;

        [DataMember]
        public int PlayCount { get; set; }

        [DataMember]
        public string MediaType { get; set; }

        [DataMember]
        public DateTime? UploadedOn { get; set; }

        string nsFileURL;
        [DataMember]
        public string NSFileURL
        {
            get
            {
                return nsFileURL;
            }
            set
            {
                nsFileURL = value;
            }
        }

        AlbumTrackDTO albumTrackDTO;
        [DataMember]
        public AlbumTrackDTO AlbumTrackDTO
        {
            get
            {
                return albumTrackDTO;
            }
            set
            {
                albumTrackDTO = value;
            }
        }

        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// EncodingStartedAt and EncodingFinishedAt are nullable timestamps, and the two long
        /// durations after them are set independently; nothing here computes one from another.
        /// </summary>
        [DataMember]
        public DateTime? EncodingStartedAt { get; set; }

        [DataMember]
        public DateTime? EncodingFinishedAt { get; set; }

        [DataMember]
        public long StreamEncodeFinishDuration { get; set; }
        [DataMember]
        public long EncodeQueueDuration { get; set; }

        [DataMember]
        public int TransformID { get; set; }

        [DataMember]
        public string TransformText { get; set; }

        [DataMember]
        public bool IsActiveOMNIboard { get; set; }

        /// <summary>
        /// Nullable, so an unset published duration differs from a value of zero.
        /// </summary>
        [DataMember]
        public int? FilePublishedDuration { get; set; }

        /// <summary>
        /// Availability holds its type's default value until set.
        /// </summary>
        [DataMember]
        public PlayBlockType Availability { get; set; }

        #region Extension Object
        /// <summary>
        /// NonSerialized keeps the extension data out of attribute-driven formatting;
        /// DataContractSerializer reaches it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Required by IExtensibleDataObject. DataContractSerializer stores here any incoming
        /// elements this class has no DataMember for and writes them back when the object is
        /// serialized again, so members added by a newer contract version survive a pass through
        /// this code. It is not a DataMember itself.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
        #endregion

        /// <summary>
        /// Declared after the extension region but still an ordinary member of the contract, placed
        /// alphabetically on the wire like the rest.
        /// </summary>
        [DataMember]
        public GraphicsDTO LogoDetails { get; set; }

        [DataMember]
        public string OriginalImageUrl { get; set; }
    }
}
