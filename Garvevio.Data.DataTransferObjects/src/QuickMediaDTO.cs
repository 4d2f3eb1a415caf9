/*
 * Carries one media item for publishing: its name, release and expiry dates, audio flags, the file
 * image bytes and file details, status and play counts, and the channel subscriptions attached to
 * it. It is a property bag only, with no DataRow constructor and no derived values. Every field
 * holds whatever the creating code or the incoming message sets.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This DTO has been created to support Quick Media Publishing
    /// </summary>
    [Serializable]
    [DataContract(Name = "QuickMediaDTO",
        Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class QuickMediaDTO: IExtensibleDataObject
    {
        int _mediaId;
        string _name;
        DateTime _releaseDate;
        DateTime _expireDate;
        bool _audioOnFile;
        bool _useAudio;
        /// <summary>
        /// MediaFileImage holds raw bytes, which the DataContractSerializer writes as base64 text.
        /// The whole array travels inside each message, so message size limits set for the service
        /// apply to it.
        /// </summary>
        byte[] _mediaFileImage;
        string _fileName;
        DateTime _createdOn;
        /// <summary>
        /// FileSize is a string, so no arithmetic or unit conversion happens here; its format is
        /// set by whoever fills it.
        /// </summary>
        string _fileSize;
        string _vendor;
        int _status;
        int _clients;
        int _distributed;
        bool _availableFileOnServer;
        int _players;
        int _played;
        /// <summary>
        /// _channelsMSDTO is null until assigned. A null array is sent as a nil element and an
        /// empty array as an empty one, and a receiver can tell the two apart.
        /// </summary>
        ChannelsMediaSubscriptionsDTO[] _channelsMSDTO;

        /// <summary>
        /// These DataMembers set no Order or IsRequired, so elements go out in alphabetical order
        /// of property name, and any missing one leaves its field at the default.
        /// </summary>
        [DataMember]
        public int MediaID
        {
            get { return _mediaId; }
            set { _mediaId = value; }
        }
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember]
        public DateTime ReleaseDate
        {
            get { return _releaseDate; }
            set { _releaseDate = value; }
        }
        [DataMember]
        public DateTime ExpireDate
        {
            get { return _expireDate; }
            set { _expireDate = value; }
        }
        [DataMember]
        public bool AudioOnFile
        {
            get { return _audioOnFile; }
            set { _audioOnFile = value; }
        }
        [DataMember]
        public bool UseAudio
        {
            get { return _useAudio; }
            set { _useAudio = value; }
        }
        [DataMember]
        public byte[] MediaFileImage
        {
            get { return _mediaFileImage; }
            set { _mediaFileImage = value; }
        }
        [DataMember]
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        [DataMember]
        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set { _createdOn = value; }
        }
        [DataMember]
        public string FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }
        [DataMember]
        public string Vendor
        {
            get { return _vendor; }
            set { _vendor = value; }
        }
        [DataMember]
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
        [DataMember]
        public int Clients
        {
            get { return _clients; }
            set { _clients = value; }
        }
        [DataMember]
        public int Distributed
        {
            get { return _distributed; }
            set { _distributed = value; }
        }
        [DataMember]
        public bool AvailableFileOnServer
        {
            get { return _availableFileOnServer; }
            set { _availableFileOnServer = value; }
        }
        [DataMember]
        public int Players
        {
            get { return _players; }
            set { _players = value; }
        }
        [DataMember]
        public int Played
        {
            get { return _played; }
            set { _played = value; }
        }
        [DataMember]
        public ChannelsMediaSubscriptionsDTO[] ChannelsMSDTO
        {
            get
            {
                return _channelsMSDTO;
            }
            set
            {
                _channelsMSDTO = value;
            }
        }


        /// <summary>
        /// Leaves all fields at their defaults; the DataContractSerializer does not call it when
        /// reading a message.
        /// </summary>
        public QuickMediaDTO()
        {
        }
        
        #region IExtensibleDataObject Members
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
        #endregion        
    }
}
