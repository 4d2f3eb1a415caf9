/*
 * Holds one track's catalogue data and local usage for a machine application: track, album and
 * artist ids and names, title, duration and popularity as strings, ratings, timestamps and play
 * flags. It is a plain data contract of auto-properties with no logic.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// With no Name or Namespace, the contract takes the class name and a namespace derived from
    /// its CLR namespace. Unset DateTime members serialize as DateTime.MinValue, while the bool?
    /// and DateTime? members can be nil.
    /// </summary>
    [DataContract()]
    public class TidalFileDTO
    {
        [DataMember()]
        public int MachineApplicationID { get; set; }

        [DataMember()]
        public string TrackID { get; set; }

        [DataMember()]
        public string AlbumID { get; set; }

        [DataMember()]
        public string ArtistID { get; set; }

        [DataMember()]
        public string Title { get; set; }

        [DataMember()]
        public string AlbumName { get; set; }

        [DataMember()]
        public string ArtistName { get; set; }

        [DataMember()]
        public string Duration { get; set; }

        [DataMember()]
        public string Popularity { get; set; }

        [DataMember()]
        public DateTime CreatedOn { get; set; }

        [DataMember()]
        public DateTime LastUpdatedOn { get; set; }

        [DataMember()]
        public bool Active { get; set; }

        [DataMember()]
        public bool? IsLocal { get; set; }

        [DataMember()]
        public DateTime? LastPlayed { get; set; }

        [DataMember()]
        public bool? IsPlayIncrement { get; set; }

        [DataMember()]
        public int Rating { get; set; }

        [DataMember()]
        public int DanceRating { get; set; }
    }
}
