using System;
using System.Runtime.Serialization;
using System.Linq;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Using this to have all the necessary data in one class
    /// </summary>
    [DataContract]
    public class DM7TrackDTO
    {
        int _trackId = 0;
        int _mediaId = 0;
        int _trackNumber = 0;
        string _artist = null;
        string _title= null;
        int _rating = 0;
        int _year = 0;    
        string _mediaFile = null;
        string _filepath = null;
        int _storageId=0;
        bool _isOnServer = false;
        string _bDTitle = null;
        string _source = null;
        int _jobPresetId = 0;
        int _maStorageId = 0;
        string _maFileName = null;
        int _mediaAvatarId = 0;
        int _ownerId = 0;
        string _streamUrl = null;
        string _uncPath = null;
        /// <summary>
        /// LastModified is not nullable, so a missing value arrives as DateTime.MinValue.
        /// </summary>
        DateTime _lastModified;
        bool _active = false;
        long _fileSize = 0;
        /// <summary>
        /// Duration is held in milliseconds here; for example, a 3:30 track carries 210000.0.
        /// </summary>
        double _duration = 0.0;
        int _fileStatus = 0;

        #region "Constructors"

        public DM7TrackDTO() { }
        #endregion
        #region "Properties"

        /// <summary>
        /// The wire names come from the property names in alphabetical order, so renaming a
        /// property changes the contract.
        /// </summary>
        [DataMember]
        public int TrackId
        {
            get => _trackId;
            set => _trackId = value;
        }
        [DataMember]
        public int MediaId
        {
            get => _mediaId;
            set => _mediaId = value;
        }
        [DataMember]
        public int TrackNumber
        {
            get => _trackNumber;
            set => _trackNumber = value;
        }
        [DataMember]
        public string Artist
        {
            get => _artist;
            set => _artist = value;
        }
        [DataMember]
        public string Title
        {
            get => _title;
            set => _title = value;
        }
        [DataMember]
        public int Rating
        {
            get => _rating;
            set => _rating = value;
        }
        [DataMember]
        public int Year
        {
            get => _year;
            set => _year = value;
        }
        [DataMember]
        public string MediaFile
        {
            get => _mediaFile;
            set => _mediaFile = value;
        }

        [DataMember]
        public string Filepath
        {
            get => _filepath;
            set=> _filepath = value;
        }
         /// <summary>
        /// The ID of actual storage where the requested content is stored.
        /// </summary>
        [DataMember]
        public int StorageId
        {
            get => _storageId;
            set => _storageId = value;
        }
        /// <summary>
        /// Determines whether or not the requested track is located on the server.
        /// </summary>
        [DataMember]
        public bool IsOnServer
        {
            get=> _isOnServer;
            set=> _isOnServer = value;
        }
        [DataMember]
        public string BDTitle
        {
            get=> _bDTitle;
            set=> _bDTitle = value;
        }
        /// <summary>
        /// The 3rd party source the track is provided by.
        /// </summary>
        [DataMember]
        public string Source
        {
            get=> _source;
            set=> _source = value;
        }

        [DataMember]
        public int JobPresetId
        {
            get=> _jobPresetId;
            set => _jobPresetId = value;
        }
        /// <summary>
        /// The ID of the storage location where the mprofiler content is stored.
        /// </summary>
        [DataMember]
        public int MaStorageId
        {
            get => _maStorageId;
            set => _maStorageId = value;
        }
        /// <summary>
        /// The filename of the programprofiler content file.
        /// </summary>
        [DataMember]
        public string MaFileName
        {
            get => _maFileName;
            set => _maFileName = value;
        }
        [DataMember]
        public string UncPath
        {
            get => _uncPath;
            set=> _uncPath = value;
        }

        [DataMember]
        public int MediaAvatarId
        {
            get => _mediaAvatarId;
            set => _mediaAvatarId = value;
        }

        /// <summary>
        /// The Owner ID of the owner that this track belongs to.
        /// In most cases the tracks created by M-Data are owned by him/her self and 
        /// this property will be 0;
        /// </summary>
        [DataMember]
        public int OwnerId
        {
            get => _ownerId;
            set => _ownerId = value;
        }
        
        /// <summary>
        /// The streaming URL for the track, if the track is from Rhapsody or MediaNet.
        /// </summary>
        [DataMember]
        public string StreamUrl
        {
            get=> _streamUrl;
            set=>_streamUrl = value;
        }
        /// <summary>
        /// Last modified date of the data on M-Data
        /// </summary>
        [DataMember]
        public DateTime LastModified
        {
            get => _lastModified;
            set => _lastModified = value;
        }

        /// <summary>
        /// When this is true, the track is sent to M-Writer, the M-Data to Everything system.
        /// (Currently pre-launch feature)
        /// </summary>
        [DataMember]
        public bool Active
        {
            get=> _active;
            set=> _active = value;
        }
        /// <summary>
        /// Size of the track file on the disk.
        /// </summary>
        [DataMember]
        public long FileSize
        {
            get=> _fileSize;
            set=> _fileSize = value;
        }
        /// <summary>
        /// Duration of the track in miliseconds.
        /// </summary>
        [DataMember]
        public double Duration
        {
            get => _duration;
            set => _duration = value;
        }
        [DataMember]
        public int FileStatus
        {
            get => _fileStatus;
            set => _fileStatus = value;
        }
        #endregion
    }
}
