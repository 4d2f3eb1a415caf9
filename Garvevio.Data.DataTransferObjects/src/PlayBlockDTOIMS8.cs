/*
 * Declares PlayBlockDTOIMS8, a data contract for a play block that supports version-tolerant
 * round-tripping. Its first members are properties over private backing fields, each marked
 * IsRequired with an explicit Order. The rest are auto-properties that are optional and unordered.
 * Unknown elements in an incoming message are kept in ExtensionData through IExtensibleDataObject,
 * so they survive a read-modify-write cycle instead of being dropped. There is no behaviour beyond
 * get and set; the backing fields hold the only state.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// With IExtensibleDataObject, DataContractSerializer stores elements it does not recognise in
    /// ExtensionData while reading and writes them back out when the same instance is serialized
    /// again.
    /// </summary>
    [DataContract]
    public class PlayBlockDTOIMS8 : IExtensibleDataObject
    {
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
        private Boolean _RS232Comm;
        private string _AudioSource;
        private string _BeforeAfterSource;
        private Boolean _BeforeAfter;
        private int _NativeCustomerProfileID;
        private int _NativeChannelID;
        private int _NativeLanguageID;
        private Boolean _MusicPicker;
        private Boolean _MusicServices;
        private int _MediaBlockID;
        private int _NoMediaFiles;
        private int _PlayOrderID;
        private string _RssSiteName;
        private string _Overlay;
        private string _TvBug;
        private Int32 _ChannelId;
        private Int32? _ParentPlayBlockId;
        private Int32 _seqNo;
        private Int32? _DepartmentId;
        private Int32? _NoMusicFiles;
        private Int32? _MusicChannelId;
        private PlayBlockType _Availability;
        private Int32? _NativeCustomerId;
        private PlayBlockScheduleDTO _PlayBlockScheduleDTO;
        private RowStatus _rowStatus;

        /// <summary>
        /// Without DataMember, the data contract serializer never writes this field. NonSerialized
        /// also excludes it from field-based serializers.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// IsRequired = true makes deserialization throw a SerializationException when the element
        /// is missing, so every message must carry all the Order 1–37 members, even when their
        /// value is the default.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int PlayBlockID
        {
            get { return _PlayBlockID; }
            set { _PlayBlockID = value; }
        }
        [DataMember(IsRequired = true, Order = 2)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        [DataMember(IsRequired = true, Order = 3)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        [DataMember(IsRequired = true, Order = 4)]
        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }
        [DataMember(IsRequired = true, Order = 5)]
        public int MaxNbrMediaItems
        {
            get { return _MaxNbrMediaItems; }
            set { _MaxNbrMediaItems = value; }
        }
        [DataMember(IsRequired = true, Order = 6)]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        [DataMember(IsRequired = true, Order = 7)]
        public int TVBugID
        {
            get { return _TVBugID; }
            set { _TVBugID = value; }
        }
        [DataMember(IsRequired = true, Order = 8)]
        public int RSSID
        {
            get { return _RSSID; }
            set { _RSSID = value; }
        }
        [DataMember(IsRequired = true, Order = 9)]
        public int OverLayID
        {
            get { return _OverLayID; }
            set { _OverLayID = value; }
        }
        [DataMember(IsRequired = true, Order = 10)]
        public int DefaultTime
        {
            get { return _DefaultTime; }
            set { _DefaultTime = value; }
        }
        [DataMember(IsRequired = true, Order = 11)]
        public Boolean RS232Comm
        {
            get { return _RS232Comm; }
            set { _RS232Comm = value; }
        }
        [DataMember(IsRequired = true, Order = 12)]
        public string AudioSource
        {
            get { return _AudioSource; }
            set { _AudioSource = value; }
        }
        [DataMember(IsRequired = true, Order = 13)]
        public string BeforeAfterSource
        {
            get { return _BeforeAfterSource; }
            set { _BeforeAfterSource = value; }
        }
        [DataMember(IsRequired = true, Order = 14)]
        public Boolean BeforeAfter
        {
            get { return _BeforeAfter; }
            set { _BeforeAfter = value; }
        }
        [DataMember(IsRequired = true, Order = 15)]
        public int NativeCustomerProfileID
        {
            get { return _NativeCustomerProfileID; }
            set { _NativeCustomerProfileID = value; }
        }
        [DataMember(IsRequired = true, Order = 16)]
        public int NativeChannelID
        {
            get { return _NativeChannelID; }
            set { _NativeChannelID = value; }
        }
        [DataMember(IsRequired = true, Order = 17)]
        public int NativeLanguageID
        {
            get { return _NativeLanguageID; }
            set { _NativeLanguageID = value; }
        }
        /// <summary>
        /// Order jumps from 17 to 20. The serializer sorts by the Order value, so the gap only
        /// leaves those numbers unused and does not change the relative order.
        /// </summary>
        [DataMember(IsRequired = true, Order = 20)]
        public Boolean MusicPicker
        {
            get { return _MusicPicker; }
            set { _MusicPicker = value; }
        }
        [DataMember(IsRequired = true, Order = 21)]
        public Boolean MusicServices
        {
            get { return _MusicServices; }
            set { _MusicServices = value; }
        }
        [DataMember(IsRequired = true, Order = 22)]
        public int MediaBlockID
        {
            get { return _MediaBlockID; }
            set { _MediaBlockID = value; }
        }
        [DataMember(IsRequired = true, Order = 23)]
        public int NoMediaFiles
        {
            get { return _NoMediaFiles; }
            set { _NoMediaFiles = value; }
        }
        [DataMember(IsRequired = true, Order = 24)]
        public int PlayOrderID
        {
            get { return _PlayOrderID; }
            set { _PlayOrderID = value; }
        }
        [DataMember(IsRequired = true, Order = 25)]
        public string RssSiteName
        {
            get { return _RssSiteName; }
            set { _RssSiteName = value; }
        }
        [DataMember(IsRequired = true, Order = 26)]
        public string Overlay
        {
            get { return _Overlay; }
            set { _Overlay = value; }
        }
        [DataMember(IsRequired = true, Order = 27)]
        public string TvBug
        {
            get { return _TvBug; }
            set { _TvBug = value; }
        }
        [DataMember(IsRequired = true, Order = 28)]
        public Int32 ChannelId
        {
            get { return _ChannelId; }
            set { _ChannelId = value; }
        }
        [DataMember(IsRequired = true, Order = 29)]
        public RowStatus RowStatus
        {
            get { return _rowStatus; }
            set { _rowStatus = value; }
        }
        [DataMember(IsRequired = true, Order = 30)]
        public Int32 SeqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }
        /// <summary>
        /// For nullable members, IsRequired only demands that the element be present. A null value
        /// is written and accepted as a nil element.
        /// </summary>
        [DataMember(IsRequired = true, Order = 31)]
        public Int32? ParentPlayBlockId
        {
            get { return _ParentPlayBlockId; }
            set { _ParentPlayBlockId = value; }
        }
        [DataMember(IsRequired = true, Order = 32)]
        public Int32? DepartmentId
        {
            get { return _DepartmentId; }
            set { _DepartmentId = value; }
        }
        [DataMember(IsRequired = true, Order = 33)]
        public Int32? NoMusicFiles
        {
            get { return _NoMusicFiles; }
            set { _NoMusicFiles = value; }
        }
        [DataMember(IsRequired = true, Order = 34)]
        public Int32? MusicChannelId
        {
            get { return _MusicChannelId; }
            set { _MusicChannelId = value; }
        }
        [DataMember(IsRequired = true, Order = 35)]
        public PlayBlockType Availability
        {
            get { return _Availability; }
            set { _Availability = value; }
        }
        [DataMember(IsRequired = true, Order = 36)]
        public Int32? NativeCustomerId
        {
            get { return _NativeCustomerId; }
            set { _NativeCustomerId = value; }
        }
        /// <summary>
        /// The schedule is a nested contract under the same rule. Its element must appear, but it
        /// may be nil, so the property can still be null after reading.
        /// </summary>
        [DataMember(IsRequired = true, Order = 37)]
        public PlayBlockScheduleDTO PlayBlockScheduleDTO
        {
            get { return _PlayBlockScheduleDTO; }
            set { _PlayBlockScheduleDTO = value; }
        }
        /// <summary>
        /// Members from here down have no Order and are not required. DataContractSerializer writes
        /// unordered members before ordered ones, alphabetically by name, so these appear ahead of
        /// PlayBlockID on the wire. An older message that lacks them still deserializes, leaving
        /// them at 0, false or null.
        /// </summary>
        [DataMember]
        public int GroupMemberId { get; set; }
        [DataMember]
        public int GroupId { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public DateTime? ReleaseDate { get; set; }
        [DataMember]
        public DateTime? ExpireDate { get; set; }       
        [DataMember]
        public string LockedFields { get; set; }
        [DataMember]
        public bool IsShareScreenDesign { get; set; }      
        [DataMember]
        public string ExternalLinkID { get; set; }
        [DataMember]
        public ExternalLinkType ExternalLinkTypeID { get; set; }

    
        /// <summary>
        /// ExtensionData has no DataMember. It is not part of the contract itself and is filled and
        /// read only by the serializer's extension-data handling.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing. Any initialization
        /// added here would apply only to instances created in code, not to ones read from a
        /// message.
        /// </summary>
        public PlayBlockDTOIMS8()
        {

        }
    }


    
}
