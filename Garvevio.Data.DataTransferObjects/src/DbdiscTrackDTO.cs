/*
 * Describes audio tracks for WCF and binary serialization. DbdiscTrackDTO holds one track's tags,
 * cue points, file locations and extraction details, and nests a DbdiscTrackProperties for the
 * technical file data. Both types are plain settable properties with no logic, so any checks fall
 * to the code that fills or reads them.
 */
using System;
using System.Runtime.Serialization;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The contract Name and Namespace decide the XML names on the wire, so changing either breaks
    /// exchange with peers built against the current contract.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DbdiscTrackDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DbdiscTrackDTO
    {
        [DataMember]
        public int TrackId { get; set; }

        [DataMember]
        public int iTunesTrackId { get; set; }

        [DataMember]
        public int TrackNumber { get; set; }
        [DataMember]
        public string Artist { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Style { get; set; }

        [DataMember]
        public int Bpm { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public int Rating { get; set; }

        [DataMember]
        public double Duration { get; set; }

        [DataMember]
        public double StartCue { get; set; }

        [DataMember]
        public double EndCue { get; set; }

        [DataMember]
        public string Season { get; set; }

        [DataMember]
        public int ReleaseYear { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public string Filepath { get; set; }

        [DataMember]
        public string FileLocalpath { get; set; }

        /// <summary>
        /// Nullable, so an absent extraction date travels as null, whereas the int and bool members
        /// fall back to 0 and false.
        /// </summary>
        [DataMember]
        public DateTime? ExtractDate { get; set; }

        [DataMember]
        public string ExtractComputer { get; set; }

        [DataMember]
        public int CreatorUserId { get; set; }

        [DataMember]
        public string Composer { get; set; }

        [DataMember]
        public string MediaKind { get; set; }

        [DataMember]
        public string SubStyle { get; set; }

        [DataMember]
        public int Dance { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string LyricsLanguage { get; set; }

        [DataMember]
        public bool ParentalAdvisory { get; set; }

        [DataMember]
        public DateTime? PerformanceDate { get; set; }

        /// <summary>
        /// Null unless a caller assigns one, so readers must check it before using the nested
        /// properties.
        /// </summary>
        [DataMember]
        public DbdiscTrackProperties TrackProperties { get; set; }

        [DataMember]
        public int AppleId { get; set; }

        [DataMember]
        public int StorageId { get; set; }

        [DataMember]
        public bool IsOnServer { get; set; }
    }

    [Serializable]
    [DataContract(Name = "DbdiscTrackProperties", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DbdiscTrackProperties
    {
        [DataMember]
        public string Kind { get; set; }

        /// <summary>
        /// Int64, so file sizes above int's 2,147,483,647 limit still fit.
        /// </summary>
        [DataMember]
        public Int64 Size { get; set; } 

        [DataMember]
        public int BitRate { get; set; }
       
        [DataMember]
        public int SampleRate { get; set; }
       
        /// <summary>
        /// Not nullable, so an unset value is sent as DateTime.MinValue rather than omitted.
        /// </summary>
        [DataMember]
        public DateTime DateModified { get; set; }
        
        [DataMember]
        public int Volume { get; set; }
       
        /// <summary>
        /// Kept as a plain string, and nothing here checks its length or format.
        /// </summary>
        [DataMember]
        public string SHA1 { get; set; }

        [DataMember]
        public int Channels { get; set; }

        [DataMember]
        public int SampleSize { get; set; }

    }
}
