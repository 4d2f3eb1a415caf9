/*
 * Carries a client's runtime settings over the service contract: a listen port, global connection,
 * half-open connection and speed limits, caps on running torrents and upload slots, several folder
 * paths and URLs, a list of media directories and a provider flag. Each property reads and writes
 * its private field directly, so the object applies no validation or defaults of its own.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "ClientServiceSettingsDTO")]
    public class ClientServiceSettingsDTO
    {
        /// <summary>
        /// Integer fields start at 0, strings and the array at null and the flag at false until a
        /// caller or the serializer sets them.
        /// </summary>
        private int listenPort;
        private int globalMaxConnections;
        private int globalMaxHalfOpenConnections;
        private int globalMaxDownloadSpeed;
        private int globalMaxUploadSpeed;
        private int maxRunningTorrents;
        private int uploadSlots;
        private string clientTorrentFolder;
        private string torrentDownloadURL;
        private string rootPreference;
        private string clientArchiveFolder;
        private string[] mediaDirectory;
        private string archieveFolderPath;
        private string downloadURL;
        private string searchFilesDir;
        private bool isProvider;
        
        /// <summary>
        /// The wire element names come from the property names, so the Int suffix appears in the
        /// message; renaming a property renames its element and breaks peers built against the old
        /// contract.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ListenPortInt
        {
            get { return listenPort; }
            set { listenPort = value; }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public int GlobalMaxConnectionsInt
        {
            get { return globalMaxConnections; }
            set { globalMaxConnections = value; }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public int GlobalMaxHalfOpenConnectionsInt
        {
            get { return globalMaxHalfOpenConnections; }
            set { globalMaxHalfOpenConnections = value; }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public int GlobalMaxDownloadSpeedInt
        {
            get { return globalMaxDownloadSpeed; }
            set { globalMaxDownloadSpeed = value; }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public int GlobalMaxUploadSpeedInt
        {
            get { return globalMaxUploadSpeed; }
            set { globalMaxUploadSpeed = value; }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public int MaxRunningTorrentsInt
        {
            get { return maxRunningTorrents; }
            set { maxRunningTorrents = value; }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public int UploadSlotsInt
        {
            get { return uploadSlots; }
            set { uploadSlots = value; }
        }

        [DataMember(IsRequired = true, Order = 8)]
        public string ClientTorrentFolder
        {
            get { return clientTorrentFolder; }
            set { clientTorrentFolder = value; }
        }

        [DataMember(IsRequired = true, Order = 9)]
        public string TorrentDownloadURL
        {
            get { return torrentDownloadURL; }
            set { torrentDownloadURL = value; }
        }

        [DataMember(IsRequired = true, Order = 10)]
        public string RootPreference
        {
            get { return rootPreference; }
            set { rootPreference = value; }
        }

        [DataMember(IsRequired = true, Order = 11)]
        public string ClientArchiveFolder
        {
            get { return clientArchiveFolder; }
            set { clientArchiveFolder = value; }
        }

        /// <summary>
        /// Serialized as an array of strings; a null array still satisfies IsRequired because
        /// DataContractSerializer writes it as a nil element, while an empty array yields zero
        /// items.
        /// </summary>
        [DataMember(IsRequired = true, Order = 12)]
        public string[] MediaDirectory
        {
            get { return mediaDirectory; }
            set { mediaDirectory = value; }
        }

        /// <summary>
        /// Kept as a member separate from ClientArchiveFolder at Order 11; the class does not
        /// relate the two values.
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public string ArchieveFolderPath
        {
            get { return archieveFolderPath; }
            set { archieveFolderPath = value; }
        }

        [DataMember(IsRequired = true, Order = 14)]
        public string DownloadURL
        {
            get { return downloadURL; }
            set { downloadURL = value; }
        }

        [DataMember(IsRequired = true, Order = 15)]
        public string SearchFilesDir
        {
            get { return searchFilesDir; }
            set { searchFilesDir = value; }
        }

        /// <summary>
        /// Highest Order value, so IsProvider is the last element; a member appended after it needs
        /// Order 17 or higher to leave the existing sequence unchanged.
        /// </summary>
        [DataMember(IsRequired = true, Order = 16)]
        public bool IsProvider
        {
            get { return isProvider; }
            set { isProvider = value; }
        }
    }
}
