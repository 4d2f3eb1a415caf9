/*
 * Carries one track's catalogue, file, storage and status data in a WCF data contract, with
 * album-level text such as AlbumTitle, AlbumLabel and RecordCompany and an optional thumbnail. No
 * member sets Order or IsRequired, so DataContractSerializer writes elements alphabetically by
 * property name and accepts a message that lacks any of them, leaving that member at its default.
 * The first group of members wraps explicit fields and the later ones are auto-properties; both
 * serialize the same way. Unknown elements are preserved in ExtensionData for round trips.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// DTO for the M-Data album track info.
    /// </summary>
    [DataContract(Name = "AlbumTrackDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class AlbumTrackDTO : IExtensibleDataObject
    {
        /// <summary>
        /// Integer ids default to 0, and a message without TrackId, AlbumId or MediaId leaves that
        /// 0, so 0 cannot be told apart from a missing value.
        /// </summary>
        int _TrackId = 0;
        int _AlbumId = 0;
        int _MediaId = 0;
        int _TrackNumber = 0;
        string _Title = null;
        string _Artist = null;
        string _Style = null;
        string _Substyle = null;
        int _Bpm = 0;
        string _Category = null;
        int _Rating = 0;
        int _Dance = 0;
        /// <summary>
        /// Duration, CueIn and CueOut are plain doubles with no unit or range check; nothing keeps
        /// CueIn below CueOut or either of them within Duration.
        /// </summary>
        double _Duration = 0;
        double _CueIn = 0;
        double _CueOut = 0;
        string _Season = null;
        string _Country = null;
        string _LyricsLanguage = null;
        bool _ParentalAdvisory = false;
        /// <summary>
        /// Nullable dates let "not set" travel as null; with the default EmitDefaultValue, a null
        /// is written as a nil element rather than left out.
        /// </summary>
        DateTime? _ExtractDate = null;
        DateTime? _PerformanceDate = null;
        string _ExtractComputer = null;
        string _ExtractComputerIP = null;
        int _CreatorUserId = 0;
        int _ReleaseYear = 0;
        /// <summary>
        /// SHA1 is only a string here; nothing computes, formats or checks it against the file.
        /// </summary>
        string _SHA1 = null;
        string _Filename = null;
        string _Filepath = null;
        int _StorageId = 0;
        DateTime? _VerifiedTimeStamp = null;
        double _BDCutIn = 0;
        double _BDCutOut = 0;
        string _AlbumTitle = null;
        string _AlbumLabel = null;
        string _RecordCompany = null;
        byte[] _trackThumbnail = null;
        /// <summary>
        /// IsOnServer and Active default to false and also come back false when a message omits
        /// them.
        /// </summary>
        bool _isOnServer = false;
        bool _active = false;
        /// <summary>
        /// Unlike the other fields this one has no underscore, but it backs ISMFileName, and the
        /// wire element takes the property's name.
        /// </summary>
        string ismFileName = null;
        long _fileSize = 0;
        string _comment = null;
        string _commentLanguage = null;
        string _pictureType = null;
        string _pictureDescription = null;
        string _lyrics = null;
        /// <summary>
        /// Status and FileStatus are bare ints: any value is accepted, and their meaning is not
        /// defined in this class.
        /// </summary>
        int _status = 0;
        int _fileStatus = 0;
        

        /// <summary>
        /// [NonSerialized] affects only binary serialization through [Serializable]; the
        /// data-contract path handles extension data through IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        ExtensionDataObject _extensionData;

        public AlbumTrackDTO() { }

        #region Properties

        /// <summary>
        /// With no Name given, each element is named after its property, so renaming TrackId or any
        /// other member changes the contract and peers on the old contract stop filling it.
        /// </summary>
        [DataMember]
        public int TrackId
        {
            get { return _TrackId; }
            set { _TrackId = value; }
        }
        [DataMember]
        public int AlbumId
        {
            get { return _AlbumId; }
            set { _AlbumId = value; }
        }
        [DataMember]
        public int MediaId
        {
            get { return _MediaId; }
            set { _MediaId = value; }
        }
        [DataMember]
        public int TrackNumber
        {
            get { return _TrackNumber; }
            set { _TrackNumber = value; }
        }
        [DataMember]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        [DataMember]
        public string Artist
        {
            get { return _Artist; }
            set { _Artist = value; }
        }
        [DataMember]
        public string Style
        {
            get { return _Style; }
            set { _Style = value; }
        }
        [DataMember]
        public string Substyle
        {
            get { return _Substyle; }
            set { _Substyle = value; }
        }
        [DataMember]
        public int Bpm
        {
            get { return _Bpm; }
            set { _Bpm = value; }
        }
        [DataMember]
        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }
        [DataMember]
        public int Rating
        {
            get { return _Rating; }
            set { _Rating = value; }
        }
        [DataMember]
        public int Dance
        {
            get { return _Dance; }
            set { _Dance = value; }
        }
        [DataMember]
        public double Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }
        [DataMember]
        public double CueIn
        {
            get { return _CueIn; }
            set { _CueIn = value; }
        }
        [DataMember]
        public double CueOut
        {
            get { return _CueOut; }
            set { _CueOut = value; }
        }
        [DataMember]
        public string Season
        {
            get { return _Season; }
            set { _Season = value; }
        }
        [DataMember]
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        [DataMember]
        public string LyricsLanguage
        {
            get { return _LyricsLanguage; }
            set { _LyricsLanguage = value; }
        }
        [DataMember]
        public bool ParentalAdvisory
        {
            get { return _ParentalAdvisory; }
            set { _ParentalAdvisory = value; }
        }
        /// <summary>
        /// A message that omits ExtractDate leaves it null, so readers must check HasValue before
        /// reading Value, which throws on null.
        /// </summary>
        [DataMember]
        public DateTime? ExtractDate
        {
            get { return _ExtractDate; }
            set { _ExtractDate = value; }
        }
        [DataMember]
        public string ExtractComputer
        {
            get { return _ExtractComputer; }
            set { _ExtractComputer = value; }
        }
        [DataMember]
        public int CreatorUserId
        {
            get { return _CreatorUserId; }
            set { _CreatorUserId = value; }
        }
        [DataMember]
        public int ReleaseYear
        {
            get { return _ReleaseYear; }
            set { _ReleaseYear = value; }
        }
        [DataMember]
        public DateTime? PerformanceDate
        {
            get { return _PerformanceDate; }
            set { _PerformanceDate = value; }
        }


        [DataMember]
        public double BDCutIn
        {
            get { return _BDCutIn; }
            set { _BDCutIn = value; }
        }
        [DataMember]
        public double BDCutOut
        {
            get { return _BDCutOut; }
            set { _BDCutOut = value; }
        }
        [DataMember]
        public string SHA1
        {
            get{ return _SHA1;}
            set{ _SHA1 = value;}
        }
        [DataMember]
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }
        [DataMember]
        public string Filepath
        {
            get { return _Filepath; }
            set { _Filepath = value; }
        }
        [DataMember]
        public int StorageId
        {
            get { return _StorageId; }
            set { _StorageId = value; }
        }
        [DataMember]
        public DateTime? VerifiedTimeStamp
        {
            get { return _VerifiedTimeStamp; }
            set { _VerifiedTimeStamp = value; }
        }

        [DataMember]
        public string AlbumTitle
        {
            get { return _AlbumTitle; }
            set { _AlbumTitle = value; }
        }
        [DataMember]
        public string AlbumLabel
        {
            get { return _AlbumLabel; }
            set { _AlbumLabel = value; }
        }
        [DataMember]
        public string RecordCompany
        {
            get { return _RecordCompany; }
            set { _RecordCompany = value; }
        }

        /// <summary>
        /// The array reference passes straight through, so bytes a caller changes show up in this
        /// DTO and in anything else that shares the array.
        /// </summary>
        [DataMember]
        public byte[] TrackThumbnail
        {
            get { return _trackThumbnail; }
            set { _trackThumbnail = value; }
        }

        /// <summary>
        /// Determines whether or not the audio file has been copied to the server already
        /// This property is used when the audio files is being uploaded to the datacenter
        /// for the very first time.
        /// </summary>
        [DataMember]
        public bool IsOnServer
        {
            get { return _isOnServer; }
            set { _isOnServer = value; }
        }

         /// <summary>
        /// When this is true, the track is sent to M-Writer (Currently pre-launch feature)
        /// </summary>
        [DataMember]
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }
        /// <summary>
        /// The filename of ISM file used for the track
        /// This is included in the complete name of an ISM file.
        /// </summary>
        [DataMember]
        public string ISMFileName
        {
            get { return ismFileName; }
            set { ismFileName = value; }
        }

        /// <summary>
        /// Size of the track file in bytes
        /// </summary>
        [DataMember]
        public long FileSize
        {
            // FileSize is a long, so sizes past the int range fit; nothing checks it against the
            // real file.
            get { return _fileSize; }
            set { _fileSize = value; }
        }

        [DataMember]
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        [DataMember]
        public string CommentLanguage
        {
            get { return _commentLanguage; }
            set { _commentLanguage = value; }
        }
        
        [DataMember]
        public string PictureType
        {
            get { return _pictureType; }
            set { _pictureType = value; }
        }
        [DataMember]
        public string PictureDescription
        {
            get { return _pictureDescription; }
            set { _pictureDescription = value; }
        }
        [DataMember]
        public string Lyrics
        {
            get { return _lyrics; }
            set { _lyrics = value; }
        }
        [DataMember]
        public string ExtractComputerIP
        {
            get { return _ExtractComputerIP; }
            set { _ExtractComputerIP = value; }
        }
        [DataMember]
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [DataMember]
        public int FileStatus
        {
            get { return _fileStatus; }
            set { _fileStatus = value; }
        }

        /// <summary>
        /// The auto-properties from here on default to null, 0 or false like the fields above and
        /// follow the same alphabetical wire order.
        /// </summary>
        [DataMember]
        public string Source { get; set; }

        /// <summary>
        /// This EANUPC is a separate string, and nothing ties it to AlbumId or Barcode.
        /// </summary>
        [DataMember]
        public string EANUPC { get; set; }

        [DataMember]
        public string StreamUrl { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string Composer { get; set; }

        /// <summary>
        /// Time is a string rather than a number or TimeSpan, so no format is checked, and nothing
        /// ties it to the double Duration.
        /// </summary>
        [DataMember]
        public string Time { get; set; }

        /// <summary>
        /// Nullable, so an absent value arrives as null rather than a default date.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdatedDate { get; set; }

        [DataMember]
        public int OwnerId { get; set; }

        [DataMember]
        public int DefectNumber { get; set; }

        [DataMember]
        public string YoutubeId { get; set; }

        /// <summary>
        /// HasLyrics is a separate flag that nothing sets from Lyrics, so the two can disagree.
        /// </summary>
        [DataMember]
        public bool HasLyrics { get; set; }

        [DataMember]
        public string TrackDescription { get; set; }

        /// <summary>
        /// Outside the contract; it holds elements this version does not define so a round trip
        /// writes them back.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
}
