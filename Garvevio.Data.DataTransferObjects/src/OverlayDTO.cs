/*
 * Carries one overlay across the service contract. It holds file path and hash strings, X, Y,
 * Width, Height, X2 and Y2 integers, shift timings, storage and customer ids, validity dates and
 * optionally the file content as a string. Members have no Order, so they are written
 * alphabetically. None is required, so a missing element leaves its default. Unknown elements
 * survive a round trip through ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "OverlayDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
    public class OverlayDTO : IExtensibleDataObject
    {
        #region Fields

        private int _id;
        private string _title;
        private string _path;
        private int _rSSID;
        private string _requiredFile;
        private int _x;
        private int _y;
        private int _width;
        private int _height;
        private int _x2;
        private int _y2;
        private int _secShift;
        private int _delayShift;
        private int _storageId;

		/// <summary>
		/// Kept out of [Serializable] formatter output, and exposed to the data contract serializer
		/// only through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionData;
		#endregion

		#region Constructor
		/// <summary>
		/// Sets nothing, so ints start at 0, strings at null, Active at false and both dates at
		/// DateTime.MinValue.
		/// </summary>
		public OverlayDTO()
        { 

        }
        #endregion

        #region Properties

        [DataMember]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [DataMember]
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        [DataMember]
        public int RSSID
        {
            get { return _rSSID; }
            set { _rSSID = value; }
        }
        [DataMember]
        public string RequiredFile
        {
            get { return _requiredFile; }
            set { _requiredFile = value; }
        }
        /// <summary>
        /// No code keeps X2 and Y2 consistent with X, Y, Width and Height, so each value is stored
        /// as given.
        /// </summary>
        [DataMember]
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }
        [DataMember]
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }
        [DataMember]
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }
        [DataMember]
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }
        [DataMember]
        public int X2
        {
            get { return _x2; }
            set { _x2 = value; }
        }
        [DataMember]
        public int Y2
        {
            get { return _y2; }
            set { _y2 = value; }
        }
        [DataMember]
        public int SecShift
        {
            get { return _secShift; }
            set { _secShift = value; }
        }
        [DataMember]
        public int DelayShift
        {
            get { return _delayShift; }
            set { _delayShift = value; }
        }
        [DataMember]
        public int StorageId
        {
            get { return _storageId; }
            set { _storageId = value; }
        }
        /// <summary>
        /// From here on members are auto-properties rather than backed by named fields, and
        /// DataMember serializes both kinds the same way.
        /// </summary>
        [DataMember]
        public int CustomerProfileId { get; set; }
        [DataMember]
        public string Desc { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public int Repeat { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public string HashCode { get; set; }
        [DataMember]
        public string HttpPath { get; set; }
        /// <summary>
        /// ReleaseDate and ExpiryDate are not nullable, and nothing checks that the release date
        /// comes before the expiry date.
        /// </summary>
        [DataMember]
        public DateTime ReleaseDate { get; set; }
        [DataMember]
        public DateTime ExpiryDate { get; set; }

        [DataMember]
        public int CustomerId { get; set; }
        /// <summary>
        /// The file content travels inline in the message, so message size grows with the file, and
        /// this class sets no limit.
        /// </summary>
        [DataMember]
		public string OverlayFileBase64 { get; set; }
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion
	}
}
