/*
 * Carries one album's catalogue and extraction metadata, its cover image bytes and its track list
 * as a WCF data contract. It has no behaviour of its own: the data contract serializer reads and
 * writes each [DataMember] auto-property, and because no Order is given, members go on the wire in
 * alphabetical order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Unlike the incident contracts in this namespace, this class does not implement
    /// IExtensibleDataObject. Members sent by a peer that this class does not declare are dropped
    /// on deserialization rather than kept.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DbdiscAlbumDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class DbdiscAlbumDTO
    {
        [DataMember]
        public int iTunesAlbumID { get; set; }
        [DataMember]
        public string RecordingType { get; set; }
        [DataMember]
        public DateTime? PerformanceDate { get; set; }
        [DataMember]
        public string Label { get; set; }
        [DataMember]
        public string RecordCompany { get; set; }
        [DataMember]
        public bool ParentalAdvisory { get; set; }
        [DataMember]
        public string Source { get; set; }
        [DataMember]
        public int DiscNumber { get; set; }
        [DataMember]
        public string Barcode { get; set; }
        [DataMember]
        public string EANUPC { get; set; }
        [DataMember]
        public string AlbumTitle { get; set; }
        [DataMember]
        public string Artist { get; set; }
        [DataMember]
        public int ReleaseYear { get; set; }
        [DataMember]
        public DateTime? ReleaseDate { get; set; }
        [DataMember]
        public DateTime? ExtractDate { get; set; }
        [DataMember]
        public string ExtractComputer { get; set; }
        [DataMember]
        public int CreatorUserId { get; set; }
        [DataMember]
        public DateTime UpdateDate { get; set; }
        [DataMember]
        public string UpdateComputer { get; set; }
        [DataMember]
        public bool IsGaplessAlbum { get; set; }
        [DataMember]
        public bool IsPartOfCompilation { get; set; }
        /// <summary>
        /// The data contract serializer writes a byte array inline as base64 text, so the artwork
        /// adds about a third more than its raw size to the message.
        /// </summary>
        [DataMember]
        public byte[] Artwork { get; set; }
        [DataMember]
        public List<DbdiscTrackDTO> Tracks { get; set; }
    }

}
