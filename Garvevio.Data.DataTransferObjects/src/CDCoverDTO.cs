/*
 * Carries one album's identity and cover-art availability flags over a WCF data contract, with no
 * logic. The contract's Name and Namespace fix the XML names clients expect, so changing either
 * breaks existing callers.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name="CDCoverDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class CDCoverDTO
    {
        [DataMember]
        public int AlbumId { get; set; }

        [DataMember]
        public string EANUPC { get; set; }

        [DataMember]
        public string Artist { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string AlbumTitle { get; set; }

        [DataMember]
        public int ReleaseYear { get; set; }

        /// <summary>
        /// CoverInfoAvailable and the Has* flags are independent booleans, and nothing here keeps
        /// them consistent with each other.
        /// </summary>
        [DataMember]
        public bool CoverInfoAvailable { get; set; }

        [DataMember]
        public bool HasDescription { get; set; }

        [DataMember]
        public bool HasFrontCover { get; set; }

        [DataMember]
        public bool HasBackCover { get; set; }

        [DataMember]
        public bool HasDiscImage { get; set; }
    }
}
