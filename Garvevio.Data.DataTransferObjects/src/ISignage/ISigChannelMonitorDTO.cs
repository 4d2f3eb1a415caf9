/*
 * Snapshot of what a channel is playing: the channel's identity plus one media item's metadata and
 * playback positions. It repeats the members of ISigMediaDTO, adds the channel members, and has
 * TimeLeft and ReleaseYear where ISigMediaDTO has IsLyricsAvailable and YTVideoId. Because it is
 * Serializable, it can go through binary formatting as well as the data contract serializer.
 */
using System;
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [Serializable]
    [DataContract(Namespace = "")]
    public class ISigChannelMonitorDTO
    {
        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public string ObfuscatorId { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public int MediaId { get; set; }

        [DataMember]
        public string IsmPathRelative { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public double Duration { get; set; }

        [DataMember]
        public string Album { get; set; }

        [DataMember]
        public string Artist { get; set; }

        [DataMember]
        public int Rating { get; set; }

        [DataMember]
        public int DanceRating { get; set; }

        /// <summary>
        /// Each HLS position is its own member, so every pair is filled independently and nothing
        /// here keeps the two in step.
        /// </summary>
        [DataMember]
        public long StartPos { get; set; }

        [DataMember]
        public long StartPosHLS { get; set; }

        [DataMember]
        public long EndPos { get; set; }

        [DataMember]
        public long EndPosHLS { get; set; }

        [DataMember]
        public long CurrentPos { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public long TimeLeft { get; set; }

        [DataMember]
        public int ReleaseYear { get; set; }
    }
}
