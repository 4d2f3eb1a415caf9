/*
 * Holds one channel's settings and counters for transfer over a WCF data contract, and can also be
 * built from a database row. The DataRow constructor fills only ChannelID, ChannelName and
 * Subscription, and every other member keeps its initializer or type default.
 * IExtensibleDataObject lets the serializer keep members it does not recognise in ExtensionData
 * and write them back out, so a round trip through a newer contract does not lose them.
 * [Serializable] also permits field-based formatter serialization, which skips the extension data
 * because that field is NonSerialized.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract( Name="ChannelDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ChannelDTO : IExtensibleDataObject
    {
        private int _ChannelID;
        private int _CustomerID;
        private string _ChannelName;
        private int _TypeID;
        private string _Description;
        private int _LanguageID;
        private string _FileServerDirectory;
        private string _SQLServerURL;
        private string _MediaPlanDatabase;
        private string _MediaPlanTable;
        /// <summary>
        /// The four DateTime fields start ten years before the local clock reading at construction,
        /// so a newly constructed instance never holds DateTime.MinValue. Deserialization runs no
        /// field initializers, so a date missing from an incoming message stays DateTime.MinValue.
        /// </summary>
        private DateTime _StartDate = DateTime.Now.AddYears(-10);
        private DateTime _EndDate = DateTime.Now.AddYears(-10);
        private DateTime _CreatedOn = DateTime.Now.AddYears(-10);
        private DateTime _LastUpdatedOn = DateTime.Now.AddYears(-10);
        private int _StorageId;
        private bool _MusicPicker;
        private bool _MusicServices;
        private bool _IsVideo;
        private string _Language;
        private int _CustomerProAutId;
        private RowStatus _rowStatus;
        private string _uncPath;
        private bool _active;
        private bool _isTemplate;
        private bool _isPublic;
        private bool _isGlobal;
        private int _platformCount;
        private string _contentType;

        /// <summary>
        /// Kept out of [Serializable] formatter output, and the data contract serializer reaches it
        /// through the ExtensionData property.
        /// </summary>
        [NonSerialized] private ExtensionDataObject _extensionData;

        public ChannelDTO() { }

        /// <summary>
        /// Copies three columns from a row, so the row must define ChannelID, ChannelName and
        /// Subscribed, because DataRow.IsNull throws ArgumentException for an unknown column name.
        /// A DBNull value leaves that member at its default, except Subscribed, which gives false.
        /// </summary>
        public ChannelDTO(DataRow dr)
        {
            // Convert.ToInt32 accepts numeric or numeric-string column values and throws
            // OverflowException outside the int range. Example: a row with ChannelID 42,
            // ChannelName DBNull and Subscribed 1 gives ChannelID 42, ChannelName null and
            // Subscription true.
            if (!(dr.IsNull("ChannelID"))) { ChannelID = Convert.ToInt32(dr["ChannelID"]); }
            if (!(dr.IsNull("ChannelName"))) { ChannelName = dr["ChannelName"].ToString(); }
            // The column is named Subscribed but sets the Subscription property, and a DBNull
            // there is treated as false.
            if (!(dr.IsNull("Subscribed"))) { Subscription = Convert.ToBoolean(dr["Subscribed"]); }
            else { Subscription = false; }
        }

        [DataMember]
        public int ChannelID
        {
            get { return _ChannelID; }
            set { _ChannelID = value; }
        }
        [DataMember]
        public int CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
        [DataMember]
        public string ChannelName
        {
            get { return _ChannelName; }
            set { _ChannelName = value; }
        }

        [DataMember]
        public int TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        [DataMember]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        [DataMember]
        public int LanguageID
        {
            get { return _LanguageID; }
            set { _LanguageID = value; }
        }
        [DataMember]
        public string FileServerDirectory
        {
            get { return _FileServerDirectory; }
            set { _FileServerDirectory = value; }
        }
        [DataMember]
        public string SQLServerURL
        {
            get { return _SQLServerURL; }
            set { _SQLServerURL = value; }
        }
        [DataMember]
        public string MediaPlanDatabase
        {
            get { return _MediaPlanDatabase; }
            set { _MediaPlanDatabase = value; }
        }
        [DataMember]
        public string MediaPlanTable
        {
            get { return _MediaPlanTable; }
            set { _MediaPlanTable = value; }
        }
        [DataMember]
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        [DataMember]
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        [DataMember]
        public DateTime CreatedOn
        {
            get { return _CreatedOn; }
            set { _CreatedOn = value; }
        }
        [DataMember]
        public DateTime LastUpdatedOn
        {
            get { return _LastUpdatedOn; }
            set { _LastUpdatedOn = value; }
        }

        [DataMember]
        public int StorageId
        {
            get { return _StorageId; }
            set { _StorageId = value; }
        }

        [DataMember]
        public bool MusicPicker
        {
            get { return _MusicPicker; }
            set { _MusicPicker = value; }
        }
        [DataMember]
        public bool MusicServices
        {
            get { return _MusicServices; }
            set { _MusicServices = value; }
        }
        [DataMember]
        public bool IsVideo
        {
            get { return _IsVideo; }
            set { _IsVideo = value; }
        }
        [DataMember]
        public string Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        [DataMember]
        public int CustomerProAutId
        {
            get { return _CustomerProAutId; }
            set { _CustomerProAutId = value; }
        }

        [DataMember]
        public RowStatus RowStatus
        {
            get { return _rowStatus; }
            set { _rowStatus = value; }
        }
        [DataMember]
        public string UncPath
        {
            get { return _uncPath; }
            set { _uncPath = value; }
        }
        [DataMember]
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        [DataMember]
        public bool IsTemplate
        {
            get { return _isTemplate; }
            set { _isTemplate = value; }
        }

        /// <summary>
        /// An auto-property with no explicit field, separate from CustomerID and CustomerProAutId;
        /// nothing in this class keeps the three in step.
        /// </summary>
        [DataMember]
        public int CustomerProfileID { get; set; }

        [DataMember]
        public bool IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }

        [DataMember]
        public bool IsGlobal
        {
            get { return _isGlobal; }
            set { _isGlobal = value; }
        }

        [DataMember]
        public int PlatformCount
        {
            get { return _platformCount; }
            set { _platformCount = value; }
        }

        [DataMember]
        public string ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }

        /// <summary>
        /// Apart from ChannelID and ChannelName, this is the only member the DataRow constructor
        /// sets, and on that path it always ends up true or false from the Subscribed column.
        /// </summary>
        [DataMember]
        public bool Subscription { get; set; }

        [DataMember]
        public bool IsLinked { get; set; }

        [DataMember]
        public bool IsRemoved { get; set; }

        [DataMember]
        public bool IsNormal { get; set; }

        [DataMember]
        public bool IsPassword { get; set; }

        [DataMember]
        public bool Orientation { get; set; }

        [DataMember]
        public bool IsLiveOverride { get; set; }

        [DataMember]
        public string SubscriberPassword { get; set; }

        [DataMember]
        public int SalesExecutiveID { get; set; }

        [DataMember]
        public bool IsCustomerBackground { get; set; }

        [DataMember]
        public int TotalFileCount { get; set; }

        /// <summary>
        /// A long, unlike the int TotalFileCount, so a total size beyond the int range still fits.
        /// </summary>
        [DataMember]
        public long TotalFileSize { get; set; }

        [DataMember]
        public int TargetResolutionID { get; set; }

        [DataMember]
        public int ContentGroupID { get; set; }

        [DataMember]
        public string CreatedByName { get; set; }

        [DataMember]
        public bool IsTouch { get; set; }

        [DataMember]
        public bool IsLogoExist { get; set; }

        [DataMember]
        public string TemplateFor { get; set; }
        
        [DataMember]
        public string ContentGroup { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from 0 and goes over the wire as a nil element instead
        /// of a number.
        /// </summary>
        [DataMember]
        public int? SeqNo { get; set; }

        [DataMember]
        public string ChannelFor { get; set; }

        /// <summary>
        /// The property shares its type's name, so inside this class ChannelType means the property
        /// where a value is expected and the type where a type is expected.
        /// </summary>
        [DataMember]
        public ChannelType ChannelType { get; set; }

        /// <summary>
        /// Not a DataMember; the serializer fills and reads it through IExtensibleDataObject, so
        /// code that copies a ChannelDTO member by member must copy this too or unknown members are
        /// lost.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }
}
