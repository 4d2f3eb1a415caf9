/*
 * Describes one media item placed in a play block: its IDs, sequence number, name, path, release
 * and expiry dates, status and distribution counts, plus flags about the file on the server. The
 * DataRow constructor copies columns into fields, skipping DBNull ones. It also derives two values
 * of its own: Distribution from the Distributed and Subscribed counts, and OnServer from the
 * Uploaded column.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This DTO has been created to support PlayBlock Published Media
    /// </summary>
    [Serializable]
    [DataContract ( Name = "PlayBlockMediaDTO",
        Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class PlayBlockMediaDTO : IExtensibleDataObject
    {
        int _playBlockMediaId;
        int _mediaId;
        int _seqNo;
        string _name;
        string _pathAddress;
        DateTime _releaseDate;
        DateTime _expireDate;
        /// <summary>
        /// Status, Clients, Distributed and Subscribed stay 0 when their columns are DBNull, so a 0
        /// here can mean either a stored zero or no value.
        /// </summary>
        int _status;
        int _clients;
        int _distributed;
        int _subscribed;
        bool _availableFileOnServer;
        /// <summary>
        /// The DataRow constructor never sets _uncPath, so UncPath stays null unless a caller
        /// assigns it.
        /// </summary>
        string _uncPath;
        int _onServer;
        int _distribution;


        [DataMember]
        public int PlayBlockMediaID
        {
            get { return _playBlockMediaId; }
            set { _playBlockMediaId = value; }
        }
        [DataMember]
        public int MediaID
        {
            get { return _mediaId; }
            set { _mediaId = value; }
        }
        [DataMember]
        public int SeqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember]
        public string PathAddress
        {
            get { return _pathAddress; }
            set { _pathAddress = value; }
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
        public int Subscribed
        {
            get { return _subscribed; }
            set { _subscribed = value; }
        }
        [DataMember]
        public bool AvailableFileOnServer
        {
            get { return _availableFileOnServer; }
            set { _availableFileOnServer = value; }
        }
        [DataMember]
        public string UncPath
        {
            get { return _uncPath; }
            set { _uncPath = value; }
        }
        [DataMember]
        public int OnServer
        {
            get { return _onServer; }
            set { _onServer = value; }
        }
        [DataMember]
        public int Distribution
        {
            get { return _distribution; }
            set { _distribution = value; }
        }



        #region Constructor
        public PlayBlockMediaDTO()
        {
        }

        /// <summary>
        /// The row must contain every column read below, Uploaded included, or the indexer throws
        /// ArgumentException. PlayBlockMediaID is taken from the column named id.
        /// </summary>
        public PlayBlockMediaDTO(DataRow r)
        {
            if ( r["id"] != DBNull.Value )
                _playBlockMediaId = Convert.ToInt32(r["id"]);
            if ( r["MediaID"] != DBNull.Value )
                _mediaId = Convert.ToInt32(r["MediaID"]);
            if ( r["SeqNo"] != DBNull.Value )
                _seqNo = Convert.ToInt32(r["SeqNo"]);
            if ( r["Name"] != DBNull.Value )
                _name = r["Name"].ToString();
            if ( r["PathAddress"] != DBNull.Value )
                _pathAddress = r["PathAddress"].ToString();
            if ( r["ReleaseDate"] != DBNull.Value )
                _releaseDate = Convert.ToDateTime(r["ReleaseDate"]);
            if ( r["ExpireDate"] != DBNull.Value )
                _expireDate = Convert.ToDateTime(r["ExpireDate"]);
            if ( r["Status"] != DBNull.Value )
                _status = Convert.ToInt32(r["Status"]);
            if ( r["Distributed"] != DBNull.Value )
                _distributed = Convert.ToInt32(r["Distributed"]);
            if ( r["Subscribed"] != DBNull.Value )
                _subscribed = Convert.ToInt32(r["Subscribed"]);
            if ( r["Clients"] != DBNull.Value )
                _clients = Convert.ToInt32(r["Clients"]);
            // Distribution is 1 when both counts are present, Distributed is non-zero and both are
            // equal. It is 0 when both are present and differ, and -1 when either is DBNull or
            // Distributed is 0. For example, Distributed 5 and Subscribed 5 give 1, Distributed 3
            // and Subscribed 5 give 0, and Distributed 0 gives -1 whatever Subscribed is.
            if ( r["Distributed"] != DBNull.Value && r["Subscribed"] != DBNull.Value && Convert.ToInt32(r["Distributed"]) != 0 )
            {
                _distribution = (Convert.ToInt32(r["Distributed"]) == Convert.ToInt32(r["Subscribed"])) ? 1 : 0;
            }
            else
            { _distribution = -1; }
            // AvailableFileOnServer is set through its property to false for every row; no column
            // feeds it.
            AvailableFileOnServer = false;
            // Uploaded has no DBNull check, so a null cell makes Convert.ToBoolean throw
            // InvalidCastException. A non-zero number or the text True gives OnServer 1; zero or
            // False gives 0.
            if ( Convert.ToBoolean(r["Uploaded"]) )
                _onServer = 1;
            else
                _onServer = 0;
        }
        #endregion

        #region IExtensibleDataObject Members
        /// <summary>
        /// Excluded from [Serializable]-based formatters; the DataContractSerializer keeps unknown
        /// elements here through IExtensibleDataObject.
        /// </summary>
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
