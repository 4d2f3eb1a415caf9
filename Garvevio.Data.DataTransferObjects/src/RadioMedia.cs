/*
 * Describes radio tracks and channels for XML serialization: XmlAttribute members become
 * attributes, XmlElement members become child elements, and XmlIgnore members stay out of the XML.
 * RadioMediaItem is the only type with logic, working out the time left in a track from its start
 * time and length. Mp4Chunk has no XML attributes and is a plain property bag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    #region Radio services related

    /// <summary>
    /// This is a class created to send required media information to radio channels
    /// </summary>
    public class RadioMediaItem
    {
        [XmlAttribute]
        public String EanUpc { get; set; }

        [XmlAttribute]
        public int MediaId { get; set; }

        [XmlAttribute]
        public String Title { get; set; }

        [XmlAttribute]
        public String Album { get; set; }

        [XmlAttribute]
        public String Artist { get; set; }

        [XmlAttribute]
        public String Style { get; set; }

        [XmlAttribute]
        public int Year { get; set; }

        [XmlAttribute]
        public int Rating { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated ExtraInfo element directly under
        /// the item, with no wrapping element.
        /// </summary>
        [XmlElement("ExtraInfo")]
        public List<RadioMediaItemExtraInfo> ExtraInfo { get; set; }

        [XmlIgnore]
        public String MP4Path { get; set; }

        [XmlIgnore]
        public DateTime? StartedAt { get; set; }

        /// <summary>
        /// Duration counts ticks, as RemainingTime treats it, and is kept out of the XML like the
        /// other ignored members.
        /// </summary>
        [XmlIgnore]
        public long Duration { get; set; }

        /// <summary>
        /// Returns Duration unchanged when StartedAt is null; otherwise it subtracts the local time
        /// elapsed since StartedAt. A 180-second Duration started 60 seconds ago gives 120 seconds,
        /// which is 1,200,000,000 ticks. Once elapsed time passes Duration the result goes
        /// negative, as nothing clamps it at zero.
        /// </summary>
        [XmlIgnore]
        public long RemainingTime
        {
            get
            {
                if (StartedAt == null)
                {
                    return Duration;
                }
                var time = TimeSpan.FromTicks(Duration);
                time = time.Subtract((DateTime.Now.Subtract(StartedAt.Value)));
                return time.Ticks;
            }
        }
    }

    /// <summary>
    /// A class that defines Channel for radio.
    /// </summary>
    public class RadioChannel
    {
        [XmlAttribute]
        public int ChannelID { get; set; }

        [XmlAttribute]
        public String ChannelName { get; set; }

        [XmlElement]
        public String Description { get; set; }

        [XmlAttribute]
        public Int64 StartTime { get; set; }

        [XmlAttribute]
        public Int64 ChunksEndTime { get; set; }

        [XmlAttribute]
        public Int64 ChunksEndTimeHLS { get; set; }

        [XmlAttribute]
        public int ChunksEndSeqHLS { get; set; }

        [XmlAttribute]
        public int MediaID { get; set; }

        [XmlAttribute]
        public int Sequence { get; set; }

        [XmlAttribute]
        public String IsmPathRelative { get; set; }


    }
    public class RadioMediaItemExtraInfo
    {
        [XmlAttribute]
        public String ImageType { get; set; }

        [XmlAttribute]
        public String ImageUrl { get; set; }

        [XmlElement]
        public String Description { get; set; }
    }

    public class Mp4Chunk
    {
        public int ChannelId { get; set; }
        public bool IsAudio { get; set; }
        public int Bitrate { get; set; }
        public ulong Position { get; set; }
        public ulong Duration { get; set; }
        public ulong Offset { get; set; }
        public ulong MoofSize { get; set; }
        public ulong Size { get; set; }
        public String FilePathRelative { get; set; }
        public long CurrentPlayPosition { get; set; }
        public long CurrentPlayDuration { get; set; }
    }
    #endregion
}
