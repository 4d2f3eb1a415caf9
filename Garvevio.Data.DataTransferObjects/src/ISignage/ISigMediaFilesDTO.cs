/*
 * Holds, as a serializable data contract, the fields of one media entry in a play block:
 * identifiers, playback cues, weekday and time-window flags, file dates, release and expiration
 * dates, and temperature and rain conditions. Four DateTime properties are backed by private
 * fields that start 50 years before the moment the object is built, so an unset date reads as long
 * past rather than DateTime.MinValue. GetLastChanged derives the later of the created and modified
 * dates on every read and is not a data member. The other members are auto-properties with no
 * validation.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// Only members marked DataMember are serialized, so GetLastChanged is not sent and is simply
    /// recomputed from the two file dates on the receiving side. DataContractSerializer does not
    /// run field initializers when it creates an instance, so a date absent from the payload comes
    /// back as DateTime.MinValue, not the 50-year-back default.
    /// </summary>
    [DataContract()]
    public class ISigMediaFilesDTO
    {
        /// <summary>
        ///     1.0 PlayBlockId
        /// </summary>
        [DataMember()]
        public int PlayBlockId { get; set; }

        /// <summary>
        ///     2.0 PlayBlockTitle
        /// </summary>
        [DataMember()]
        public string PlayBlockTitle { get; set; }

        /// <summary>
        ///     3.0 OnTime
        /// </summary>
        [DataMember()]
        public bool OnTime { get; set; }

        /// <summary>
        ///     4.0 MediaBlockId
        /// </summary>
        [DataMember()]
        public int MediaBlockId { get; set; }

        /// <summary>
        ///     5.0 NoMediaFiles
        /// </summary>
        [DataMember()]
        public int NoMediaFiles { get; set; }

        /// <summary>
        ///     6.0 PlayOrderDescription
        /// </summary>
        [DataMember()]
        public string PlayOrderDescription { get; set; }

        /// <summary>
        ///     7.0 PlayBlockSequence
        /// </summary>
        [DataMember()]
        public int PlayBlockSequence { get; set; }

        /// <summary>
        ///     8.0 MediaID
        /// </summary>
        [DataMember()]
        public int MediaID { get; set; }

        /// <summary>
        ///     9.0 MediaBarCode
        /// </summary>
        [DataMember()]
        public string MediaBarCode { get; set; }

        /// <summary>
        ///     10.0 FileName
        /// </summary>
        [DataMember()]
        public string FileName { get; set; }

        /// <summary>
        ///     11.0 Audio
        /// </summary>
        [DataMember()]
        public string Audio { get; set; }

        /// <summary>
        ///     12.0 AudioSource
        /// </summary>
        [DataMember()]
        public string AudioSource { get; set; }

        /// <summary>
        ///     13.0 MediaTypeID
        /// </summary>
        [DataMember()]
        public int MediaTypeID { get; set; }

        /// <summary>
        ///     14.0 TvBugId
        /// </summary>
        [DataMember()]
        public int TvBugId { get; set; }

        /// <summary>
        ///     15.0 RssId
        /// </summary>
        [DataMember()]
        public int RssId { get; set; }

        /// <summary>
        ///     16.0 OverLayID
        /// </summary>
        [DataMember()]
        public int OverLayID { get; set; }

        /// <summary>
        ///     17.0 CueStartPoint
        /// </summary>
        [DataMember()]
        public decimal CueStartPoint { get; set; }

        /// <summary>
        ///     18.0 CueEndPoint
        /// </summary>
        [DataMember()]
        public decimal CueEndPoint { get; set; }

        /// <summary>
        ///     19.0 Rs232Comm
        /// </summary>
        [DataMember()]
        public bool Rs232Comm { get; set; }

        /// <summary>
        ///     20.0 BeforeAfterSource
        /// </summary>
        [DataMember()]
        public string BeforeAfterSource { get; set; }

        /// <summary>
        ///     21.0 BeforeAfter
        /// </summary>
        [DataMember()]
        public bool BeforeAfter { get; set; }

        /// <summary>
        ///     22.0 MediaRotation
        /// </summary>
        [DataMember()]
        public int MediaRotation { get; set; }

        /// <summary>
        ///     22.0 PlayOnly
        /// </summary>
        [DataMember()]
        public int PlayOnly { get; set; }

        /// <summary>
        ///     24.0 FileCreatedDate
        /// </summary>
        private DateTime _fileCreatedDate = DateTime.Now.AddYears(-50);

        /// <summary>
        /// On a new instance this reads local DateTime.Now minus 50 years, taken at construction;
        /// an object built at noon reports noon on the same calendar day 50 years earlier.
        /// </summary>
        [DataMember()]
        public DateTime FileCreatedDate
        {
            get { return _fileCreatedDate; }
            // Nothing checks this against FileModifiedDate, so either date may be later than the
            // other; GetLastChanged copes by picking the larger.
            set { _fileCreatedDate = value; }
        }

        /// <summary>
        ///     25.0 FileModifiedDate
        /// </summary>
        private DateTime _fileModifiedDate = DateTime.Now.AddYears(-50);

        /// <summary>
        /// Defaults like FileCreatedDate, but its DateTime.Now call runs second because field
        /// initializers run in declaration order, so on a fresh instance it normally equals or
        /// slightly trails past the created default.
        /// </summary>
        [DataMember()]
        public DateTime FileModifiedDate
        {
            get { return _fileModifiedDate; }
            set { _fileModifiedDate = value; }
        }

        /// <summary>
        ///     26.0 MediaTitle
        /// </summary>
        [DataMember()]
        public string MediaTitle { get; set; }

        /// <summary>
        ///     27.0 Duration
        /// </summary>
        [DataMember()]
        public string Duration { get; set; }

        /// <summary>
        ///     28.0 FileSize
        /// </summary>
        [DataMember()]
        public long FileSize { get; set; }

        /// <summary>
        ///     29.0 IsExistsOnServer
        /// </summary>
        [DataMember()]
        public bool IsExistsOnServer { get; set; }

        /// <summary>
        ///     30.0 Monday
        /// </summary>
        [DataMember()]
        public bool Monday { get; set; }


        /// <summary>
        ///     31.0 Tuesday
        /// </summary>
        [DataMember()]
        public bool Tuesday { get; set; }

        /// <summary>
        ///     32.0 Wednesday
        /// </summary>
        [DataMember()]
        public bool Wednesday { get; set; }


        /// <summary>
        ///     33.0 Thursday
        /// </summary>
        [DataMember()]
        public bool Thursday { get; set; }


        /// <summary>
        ///     34.0 Friday
        /// </summary>
        [DataMember()]
        public bool Friday { get; set; }


        /// <summary>
        ///     35.0 Saturday
        /// </summary>
        [DataMember()]
        public bool Saturday { get; set; }

        /// <summary>
        ///     36.0 Sunday
        /// </summary>
        [DataMember()]
        public bool Sunday { get; set; }

        /// <summary>
        ///     37.0 MFFromTime
        /// </summary>
        [DataMember()]
        public int MFFromTime { get; set; }

        /// <summary>
        ///     38.0 MFToTime
        /// </summary>
        [DataMember()]
        public int MFToTime { get; set; }

        /// <summary>
        ///     39.0 GetLastChanged
        /// </summary>
        public DateTime GetLastChanged
        {
            // Computed on each read rather than stored, so it follows any later change to either
            // file date.
            get
            {
                // Strict less-than: when both dates are equal the modified date is returned, which
                // is the same value.
                if (this.FileModifiedDate < this.FileCreatedDate)
                {
                    // Example: created at 10:00, modified at 09:00 the same day gives 10:00,
                    // because the modified stamp is the earlier one.
                    return this.FileCreatedDate;
                }

                // Example: created at 09:00, modified at 10:00 gives 10:00; on a fresh instance
                // this is normally the modified default.
                return this.FileModifiedDate;
            }
            // Assignments are accepted and discarded, so setting GetLastChanged changes no state.
            set { }
        }

        /// <summary>
        ///     40.0 StretchMode
        /// </summary>
        [DataMember()]
        public int StretchMode { get; set; }

        /// <summary>
        ///     24.0 ReleaseDate
        /// </summary>
        private DateTime _releaseDate = DateTime.Now.AddYears(-50);

        /// <summary>
        ///     41.0 ReleaseDate
        /// </summary>
        [DataMember()]
        public DateTime ReleaseDate
        {
            // Same 50-year-back default as the file dates, so a release date never assigned is
            // already far in the past.
            get { return _releaseDate; }
            set { _releaseDate = value; }
        }

        /// <summary>
        ///     24.0 ExpirationDate
        /// </summary>
        private DateTime _expirationDate = DateTime.Now.AddYears(-50);

        /// <summary>
        ///     42.0 ExpirationDate
        /// </summary>
        [DataMember()]
        public DateTime ExpirationDate
        {
            // With the 50-year-back default, an expiration date never assigned is earlier than
            // DateTime.Now from the moment the object is built.
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }

        /// <summary>
        ///     28.0 IsTemperatureControl
        /// </summary>
        [DataMember()]
        public bool IsTemperatureControl { get; set; }

        /// <summary>
        ///     29.0 IsTemperatureGTEqual
        /// </summary>
        [DataMember()]
        public bool IsTemperatureGTEqual { get; set; }

        /// <summary>
        ///     30.0 Temperature
        /// </summary>
        [DataMember()]
        public int Temperature { get; set; }

        /// <summary>
        ///     31.0 IsRainControl
        /// </summary>
        [DataMember()]
        public bool IsRainControl { get; set; }

        /// <summary>
        ///     32.0 IsOnRain
        /// </summary>
        [DataMember()]
        public bool IsOnRain { get; set; }
    }
}
