/*
 * Carries one media file's scheduling and playback settings between service and client as a WCF
 * data contract. Each value is a plain field behind a get/set property. No property checks,
 * converts or links its value to another, so a caller that changes Duration must also set
 * DurationString itself. The DataContractSerializer writes the 25 members by their Order numbers.
 * Since each member is IsRequired, it rejects incoming XML that lacks any of them.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Data contract for data managr MediaFile data transfer.
    /// </summary>
    [DataContract(Name = "DMMediaFileDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class DMMediaFileDTO
    {
        string _mediaFile;
        string _fileName;
        string _fromTime;
        string _toTime;
        bool[] _weeks;

        DateTime? _releaseDate;
        DateTime? _expireDate;
        double _mediaCueIn;
        double _mediaCueOut;
        double _duration;
        string _duraionString;
        bool _tvBug;
        bool _newsTicker;
        bool _default;
        bool _selected;
        int _rssID;

        bool _isBlank;
        int[] _overlays;

        bool _audioOnFile;

        /// <summary>
        /// Starts as true, so a newly built instance counts as scheduled until IsScheduled is set
        /// false. Because the member is required, a deserialized object always takes the value from
        /// the message instead.
        /// </summary>
        bool _isScheduled = true;
        DateTime? _published;
        int _mediaID;
        int _channelID;
        int _srNo;
        bool _hasDynamicText;

        /// <summary>
        /// Does nothing, so every other field starts at its type default (null, 0 or false). Values
        /// come only from the setters or the serializer.
        /// </summary>
        public DMMediaFileDTO() {

        }
        /// <summary>
        /// Members are written in ascending Order. A new member should take the next free number
        /// (26) rather than renumbering, or peers built on the old sequence would find a required
        /// member missing.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public double Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public string DurationString
        {
            get { return _duraionString; }
            set { _duraionString = value; }
        }

        /// <summary>
        /// Nullable but required: the element must appear in the XML, yet it may be written as nil,
        /// which gives null here.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public DateTime? ExpireDate
        {
            get { return _expireDate; }
            set { _expireDate = value; }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime? ReleaseDate
        {
            get { return _releaseDate; }
            set { _releaseDate = value; }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public bool IsTvBug
        {
            get { return _tvBug; }
            set { _tvBug = value; }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public bool IsNewsTicker
        {
            get { return _newsTicker; }
            set { _newsTicker = value; }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public bool IsDefault
        {
            get { return _default; }
            set { _default = value; }
        }

        [DataMember(IsRequired = true, Order = 8)]
        public bool IsSelected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        [DataMember(IsRequired = true, Order = 9)]
        public int RssID
        {
            get { return _rssID; }
            set { _rssID = value; }
        }

        [DataMember(IsRequired = true, Order = 10)]
        public bool IsScheduled
        {
            get { return _isScheduled; }
            set { _isScheduled = value; }
        }

        [DataMember(IsRequired = true, Order = 11)]
        public string MediaFile
        {
            get { return _mediaFile; }
            set { _mediaFile = value; }
        }

        /// <summary>
        /// Both times are held as free text and never parsed or compared; iCMediaFileDetail carries
        /// the same pair as Int32 values.
        /// </summary>
        [DataMember(IsRequired = true, Order = 12)]
        public string FromTime
        {
            get { return _fromTime; }
            set { _fromTime = value; }
        }

        [DataMember(IsRequired = true, Order = 13)]
        public string ToTime
        {
            get { return _toTime; }
            set { _toTime = value; }
        }

        /// <summary>
        /// Nothing fixes the array's length or what each slot means. A null array goes out as a nil
        /// element, which still satisfies IsRequired.
        /// </summary>
        [DataMember(IsRequired = true, Order = 14)]
        public bool[] Weeks
        {
            get { return _weeks; }
            set { _weeks = value; }
        }

        /// <summary>
        /// Cue points are unchecked doubles; nothing here keeps MediaCueIn below MediaCueOut or
        /// within Duration.
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public double MediaCueIn
        {
            get { return _mediaCueIn; }
            set { _mediaCueIn = value; }
        }

        [DataMember(IsRequired = true, Order = 16)]
        public double MediaCueOut
        {
            get { return _mediaCueOut; }
            set { _mediaCueOut = value; }
        }

        [DataMember(IsRequired = true, Order = 17)]
        public bool IsBlank
        {
            get { return _isBlank; }
            set { _isBlank = value; }
        }

        [DataMember(IsRequired = true, Order = 18)]
        public int[] Overlays
        {
            get { return _overlays; }
            set { _overlays = value; }
        }

        [DataMember(IsRequired = true, Order = 19)]
        public bool AudioOnFile
        {
            get { return _audioOnFile; }
            set { _audioOnFile = value; }
        }

        [DataMember(IsRequired = true, Order = 20)]
        public DateTime? Published
        {
            get { return _published; }
            set { _published = value; }
        }

        [DataMember(IsRequired = true, Order = 21)]
        public int MediaID
        {
            get { return _mediaID; }
            set { _mediaID = value; }
        }

        [DataMember(IsRequired = true, Order = 22)]
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }


        [DataMember(IsRequired = true, Order = 23)]
        public int SrNo
        {
            get { return _srNo; }
            set { _srNo = value; }
        }

        [DataMember(IsRequired = true, Order = 24)]
        public bool HasDynamicText
        {
            get { return _hasDynamicText; }
            set { _hasDynamicText = value; }
        }
        /// <summary>
        /// Order 25 makes this the last element written, although its field is declared near the
        /// top. It is stored apart from MediaFile, and the two are never reconciled.
        /// </summary>
        [DataMember(IsRequired = true, Order = 25)]
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

    }
}
