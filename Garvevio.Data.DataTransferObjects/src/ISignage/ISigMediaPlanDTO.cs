/*
 * Two media data contracts, both with an empty XML namespace. ISigMediaPlanDTO names one file
 * together with its download and stream URLs. ISigMediaDTO describes a playable media item with
 * its metadata, playback positions, sequence and lyrics flag. Only ISigMediaDTO is marked
 * Serializable, so only it also supports binary formatting.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract(Namespace = "")]
    public class ISigMediaPlanDTO
    {
        [DataMember]
        public int MediaAvatarId { get; set; }
        
        [DataMember]
        public int MediaId { get; set; }
        
        [DataMember]
        public string FileName { get; set; }
        
        [DataMember]
        public string DownloadUrl { get; set; }
        
        [DataMember]
        public string StreamUrl { get; set; }
    }


    /// <summary>
    /// Its members match the media part of ISigChannelMonitorDTO, except for IsLyricsAvailable and
    /// YTVideoId.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="")]
    public class ISigMediaDTO
    {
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
        /// The start, end and current positions are longs, and the HLS counterparts are held
        /// separately. No member links them, so the producer fills each one.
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
        public bool IsLyricsAvailable { get; set; }

        [DataMember]
        public string YTVideoId { get; set; }
        
    }
}
