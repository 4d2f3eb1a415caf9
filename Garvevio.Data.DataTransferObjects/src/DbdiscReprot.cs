/*
 * Reports what happened to one album as a WCF data contract: integer counters for album and track
 * additions and updates, the affected track DTOs and the artwork as raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DbdiscReprot", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DbdiscReprot
    {
        [DataMember]
        public int AlbumId { get; set; }

        [DataMember]
        public int AlbumAdded { get; set; }

        [DataMember]
        public int AlbumUpdated { get; set; }

        [DataMember]
        public int TracksAdded { get; set; }

        [DataMember]
        public int TracksUpdated { get; set; }

        /// <summary>
        /// Null until assigned, since nothing here creates the list.
        /// </summary>
        [DataMember]
        public List<DbdiscTrackDTO> TracksDTO { get; set; }

        [DataMember]
        public byte[] Artwork { get; set; }
    }
}
