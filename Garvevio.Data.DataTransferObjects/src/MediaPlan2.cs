/*
 * Describes one media entry inside a play block as a flat record: block identity and sequence,
 * media file details, overlay and cue settings, weekday flags and time values, release and
 * expiration dates, temperature and rain conditions, and live-override values. It is shaped for
 * two serializers at once. DataMember decides what a data-contract exchange carries, while
 * XmlAttribute makes XmlSerializer write most members as attributes of a single element. The only
 * computed member, GetLastChanged, derives the later of the file's created and modified dates and
 * is left out of both outputs.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "MediaPlan2", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MediaPlan2
    {
        /// <summary>
        /// XmlAttribute makes XmlSerializer write this property, and each one marked the same way,
        /// as an attribute rather than a child element; DataMemberAttribute on its own decides
        /// whether the data contract includes it.
        /// </summary>
        [DataMemberAttribute, XmlAttribute]
        public int PlayBlockId { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string PlayBlockTitle { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool OnTime { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int MediaBlockId { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int NoMediaFiles { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string PlayOrderDescription { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int PlayBlockSequence { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int MediaID { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string MediaBarCode { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string FileName { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string Audio { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string AudioSource { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int MediaTypeID { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int TvBugId { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int RssId { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int OverLayID { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public decimal CueStartPoint { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public decimal CueEndPoint { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Rs232Comm { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string BeforeAfterSource { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool BeforeAfter { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int MediaRotation { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int PlayOnly { get; set; }

        /// <summary>
        /// The default lies fifty years before the moment of construction, so an unset date
        /// compares as older than any recent one. DataContractSerializer does not run field
        /// initializers when it creates objects, so a date missing from incoming contract data ends
        /// up as DateTime.MinValue instead.
        /// </summary>
        private DateTime _fileCreatedDate = DateTime.Now.AddYears(-50);
        [DataMemberAttribute, XmlAttribute]
        public DateTime FileCreatedDate
        {
            get
            {
                return _fileCreatedDate;
            }
            set { _fileCreatedDate = value; }
        }

        private DateTime _fileModifiedDate = DateTime.Now.AddYears(-50);
        [DataMemberAttribute, XmlAttribute]
        public System.DateTime FileModifiedDate
        {
            get
            {
                return _fileModifiedDate;
            }
            set { _fileModifiedDate = value; }
        }

        [DataMemberAttribute, XmlAttribute]
        public string MediaTitle { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string Duration { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public long FileSize { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool IsExistsOnServer { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Monday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Tuesday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Wednesday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Thursday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Friday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Saturday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool Sunday { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int MFFromTime { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int MFToTime { get; set; }

        [XmlIgnore]
        public DateTime GetLastChanged
        {
            get
            {
                // Returns the later of the two dates, and a tie goes to FileModifiedDate. For
                // example, a created date left at its fifty-years-back default and a modified date
                // set to yesterday gives yesterday. A modified date still at its default and a
                // created date of yesterday also gives yesterday, this time from the created side.
                if (FileModifiedDate < FileCreatedDate)
                    return FileCreatedDate;
                else
                    return FileModifiedDate;
            }
            // Assignments are discarded, so the value always comes from the two file dates.
            set { }
        }

        [DataMemberAttribute, XmlAttribute]
        public int StretchMode { get; set; }

        private DateTime _releaseDate = DateTime.Now.AddYears(-50);
        [DataMemberAttribute, XmlAttribute]
        public System.DateTime ReleaseDate
        {
            get
            {
                return _releaseDate;
            }
            set { _releaseDate = value; }
        }

        /// <summary>
        /// The expiration default is parsed from a fixed string that lies far in the future, so an
        /// unset expiration compares as later than current dates.
        /// </summary>
        private DateTime _expirationDate = DateTime.Parse("1/1/2099");
        [DataMemberAttribute, XmlAttribute]
        public DateTime ExpirationDate
        {
            get
            {
                return _expirationDate;
            }
            set { _expirationDate = value; }
        }

        [DataMemberAttribute, XmlAttribute]
        public bool IsTemperatureControl { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool IsTemperatureGTEqual { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public int Temperature { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool IsRainControl { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public bool IsOnRain { get; set; }

        [DataMemberAttribute, XmlAttribute]
        public string ISMFileName { get; set; }

        /// <summary>
        /// From here on most members carry DataMember without XmlAttribute, so XmlSerializer writes
        /// them as child elements instead of attributes.
        /// </summary>
        [DataMemberAttribute]
        public bool IsPlayblockAlert { get; set; }

        [DataMemberAttribute]
        public bool IsPlayblockExclusive { get; set; }

        [DataMemberAttribute]
        public bool UseAudio { get; set; }

        /// <summary>
        /// Without DataMember this property appears only in XML output; a data-contract receiver
        /// always sees false.
        /// </summary>
        [XmlAttribute]
        public bool IsCiCMedia { get; set; }

        [DataMemberAttribute]
        public string UrlNote { get; set; }

        [DataMemberAttribute]
        public string Description { get; set; }

        /// <summary>
        /// These three members are nullable, so unlike the other members they can hold no value at
        /// all, and code reading them must handle null.
        /// </summary>
        [DataMemberAttribute]
        public int? LiveOverrideType { get; set; }

        [DataMemberAttribute]
        public DateTime? LiveOverrideScheduleFromTime { get; set; }

        [DataMemberAttribute]
        public DateTime? LiveOverrideScheduleToTime { get; set; }

        [DataMemberAttribute]
        public PlayBlockType Availability { get; set; }

        [DataMemberAttribute]
        public bool AllowLiveStream { get; set; }

    }
}
