/*
 * Describes one media item's place in a play block's plan as a WCF data contract: play block
 * identity and sequence, media identity and file, audio and before/after sources, overlay, RSS and
 * TV bug ids, cue points and an RS232 flag. Fields back the explicit properties, while MediaTitle
 * is an auto-property. Every member is required and explicitly ordered. Through
 * IExtensibleDataObject, elements this version has no member for are kept and written back
 * unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This contract shares its Namespace with PlayBlockDTO and ExternalLinkDTO. Serializable lets
    /// field-based serializers handle the type as well as DataContractSerializer.
    /// </summary>
    [DataContract(Name = "MediaPlanDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable()]
    public class MediaPlanDTO : IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps the extension bag out of the field-based serialization that
        /// Serializable enables; DataContractSerializer reaches it only through the ExtensionData
        /// property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData; 
        /// <summary>
        /// The fields are declared roughly in the reverse of their Order values. Wire order comes
        /// from the DataMember attributes, not from this list.
        /// </summary>
        private int _playBlockId;
        private bool _onTime;
        private int _mediaBlockId;
        private int _noMediaFiles;
        private string _playOrderDescription;
        private int _playBlockSequence;
        private int _mediaID;
        private string _mediaBarCode;
        private string _fileName;

        private string _audio;
        private string _audioSource;

        private int _mediaTypeID;

        private int _tvBugId;
        private int _rssId;
        private int _overLayID;
        private decimal _cueStartPoint;
        private decimal _cueEndPoint;
        private bool _rs232Comm;
        private string _beforeAfterSource;
        private bool _beforeAfter;
        private string _playBlock;

        /// <summary>
        /// IsRequired makes DataContractSerializer throw when an incoming message lacks this
        /// element, but a null string still satisfies it because it is written as a nil element.
        /// Order 1 puts PlayBlock first, and the values up to 22 fix the sequence the serializer
        /// writes and expects.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string PlayBlock
        {
            get { return _playBlock; }
            set { _playBlock = value; }
        }


        [DataMember(IsRequired = true, Order = 2)]
        public bool BeforeAfter
        {
            get { return _beforeAfter; }
            set { _beforeAfter = value; }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public string BeforeAfterSource
        {
            get { return _beforeAfterSource; }
            set { _beforeAfterSource = value; }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public bool Rs232Comm
        {
            get { return _rs232Comm; }
            set { _rs232Comm = value; }
        }

        /// <summary>
        /// CueEndPoint, at Order 5, is written before CueStartPoint, at Order 6. The sequence
        /// follows the numbers, not the start and end pairing.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public decimal CueEndPoint
        {
            get { return _cueEndPoint; }
            set { _cueEndPoint = value; }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public decimal CueStartPoint
        {
            get { return _cueStartPoint; }
            set { _cueStartPoint = value; }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public int OverLayID
        {
            get { return _overLayID; }
            set { _overLayID = value; }
        }

        [DataMember(IsRequired = true, Order = 8)]
        public int RssId
        {
            get { return _rssId; }
            set { _rssId = value; }
        }

        /// <summary>
        /// These names differ in case from PlayBlockDTO's: TvBugId against TVBugID, RssId against
        /// RSSID, Rs232Comm against RS232Comm. Element names are case-sensitive, so the two
        /// contracts do not share elements for these values.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public int TvBugId
        {
            get { return _tvBugId; }
            set { _tvBugId = value; }
        }

        [DataMember(IsRequired = true, Order = 10)]
        public int MediaTypeID
        {
            get { return _mediaTypeID; }
            set { _mediaTypeID = value; }
        }

        [DataMember(IsRequired = true, Order = 11)]
        public string AudioSource
        {
            get { return _audioSource; }
            set { _audioSource = value; }
        }

        [DataMember(IsRequired = true, Order = 12)]
        public string Audio
        {
            get { return _audio; }
            set { _audio = value; }
        }

        [DataMember(IsRequired = true, Order = 13)]
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        [DataMember(IsRequired = true, Order = 14)]
        public string MediaBarCode
        {
            get { return _mediaBarCode; }
            set { _mediaBarCode = value; }
        }

        [DataMember(IsRequired = true, Order = 15)]
        public int MediaID
        {
            get { return _mediaID; }
            set { _mediaID = value; }
        }

        [DataMember(IsRequired = true, Order = 16)]
        public int PlayBlockSequence
        {
            get { return _playBlockSequence; }
            set { _playBlockSequence = value; }
        }

        [DataMember(IsRequired = true, Order = 17)]
        public string PlayOrderDescription
        {
            get { return _playOrderDescription; }
            set { _playOrderDescription = value; }
        }

        [DataMember(IsRequired = true, Order = 18)]
        public int NoMediaFiles
        {
            get { return _noMediaFiles; }
            set { _noMediaFiles = value; }
        }

        [DataMember(IsRequired = true, Order = 19)]
        public int MediaBlockId
        {
            get { return _mediaBlockId; }
            set { _mediaBlockId = value; }
        }

        [DataMember(IsRequired = true, Order = 20)]
        public bool OnTime
        {
            get { return _onTime; }
            set { _onTime = value; }
        }

        [DataMember(IsRequired = true, Order = 21)]
        public int PlayBlockId
        {
            get { return _playBlockId; }
            set { _playBlockId = value; }
        }

        /// <summary>
        /// MediaTitle is the last ordered member and is also required. A message that carries the
        /// first 21 members but no MediaTitle fails to deserialize. A new member would take Order
        /// 23, and if it were marked required, data from senders that omit it would fail in the
        /// same way.
        /// </summary>
        [DataMember(IsRequired = true, Order = 22)]
        public string MediaTitle
        { get; set; }

        /// <summary>
        /// ExtensionData for version control
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // DataContractSerializer fills this on read with the elements it could not map to a
            // member and writes them back on serialize. For that reason it is not itself a
            // DataMember.
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }
}
