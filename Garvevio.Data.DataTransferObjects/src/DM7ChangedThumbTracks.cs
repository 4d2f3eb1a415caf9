/*
 * Pairs one string of track ids with two 64-bit row ids in a data contract named after the class
 * and its CLR namespace.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class DM7ChangedThumbTracks
    {
        [DataMember]
        public string TrackIdsCSV { get; set; }

        [DataMember]
        public Int64 ThumbDiscTracksRowId { get; set; }

        [DataMember]
        public Int64 ThumbDiscCoverRowId { get; set; }

        public DM7ChangedThumbTracks() { }
    }
}
