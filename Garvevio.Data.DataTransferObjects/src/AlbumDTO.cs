/*
 * Defines the album record that crosses the service boundary as a WCF data contract. Each private
 * field backs one public property, and the properties marked [DataMember] are written in the order
 * of their Order values 1 to 28, not in declaration order. The class holds no logic, so every
 * value is stored and returned exactly as assigned, with no checks beyond the CLR defaults of 0,
 * false and null. Five members are required when deserializing. Unknown elements from a newer
 * contract survive a read-then-write round trip through ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// [Serializable] lets the type also go through the runtime formatter path, which copies the
    /// private fields. For DataContractSerializer, [DataContract] takes precedence, so that
    /// serializer uses the marked properties and the contract Name, not the field names.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "AlbumDTO")]
    public class AlbumDTO : IExtensibleDataObject
    {
        //Members
        private int _AlbumId;
        /// <summary>
        /// Field names never appear in the data-contract XML, but runtime [Serializable]
        /// serialization records them. Renaming a field therefore changes only that format.
        /// </summary>
        private string _Barcode;
        private string _EANUPC;
        private string _AlbumTitle;
        private string _Artist;
        private string _AlbumType;
        private string _RecordingType;
        private int _ReleaseYear;
        private string _Label;
        private string _RecordCompany;
        private string _Source;
        private string _BDFilename;
        private string _BDFilepath;
        private string _SHA1;
        private int _BDStorageId;
        /// <summary>
        /// Nullable dates let the contract carry no value as a nil element instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _ExtractDate;
        private string _ExtractComputer;
        private int _CreatorUserId;
        private DateTime? _UpdateDate;
        private string _UpdateComputer;
        private DateTime? _ReleaseDate;
        private DateTime? _PerformanceDate;
        private bool _ParentalAdvisory;
        /// <summary>
        /// The array is held by reference, and the AlbumThumbnail getter hands out this same array.
        /// A caller that edits its contents therefore changes this object.
        /// </summary>
        private byte[] _albumThumbnail;
        private int _totalTrackCount;
        private int _totalTackOnserver;
        private long _BDFileSize;
        private double _BDDuration;

        //Properties
        [DataMember(IsRequired = true, Order = 1)]
        public int AlbumId
        {
            // AlbumId is required and first on the wire. Deserializing a message that lacks its
            // element throws a SerializationException.
            get
            {
                return _AlbumId;
            }
            set
            {
                _AlbumId = value;
            }
        }

        /// <summary>
        /// Optional members may be missing from incoming XML. Deserialization does not run a
        /// constructor, so a missing member keeps the zeroed default, here null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                _Barcode = value;
            }
        }

        [DataMember(IsRequired = false, Order = 3)]
        public string EANUPC
        {
            get
            {
                return _EANUPC;
            }
            set
            {
                _EANUPC = value;
            }
        }

        /// <summary>
        /// A required string must be present as an element. A null title is still written as a nil
        /// element, and that element satisfies the requirement when read back.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public string AlbumTitle
        {
            get
            {
                return _AlbumTitle;
            }
            set
            {
                _AlbumTitle = value;
            }
        }

        [DataMember(IsRequired = false, Order = 5)]
        public string Artist
        {
            get
            {
                return _Artist;
            }
            set
            {
                _Artist = value;
            }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public string AlbumType
        {
            get
            {
                return _AlbumType;
            }
            set
            {
                _AlbumType = value;
            }
        }

        [DataMember(IsRequired = false, Order = 7)]
        public string RecordingType
        {
            get
            {
                return _RecordingType;
            }
            set
            {
                _RecordingType = value;
            }
        }

        /// <summary>
        /// When ReleaseYear is absent from input it stays 0, which cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [DataMember(IsRequired = false, Order = 8)]
        public int ReleaseYear
        {
            get
            {
                return _ReleaseYear;
            }
            set
            {
                _ReleaseYear = value;
            }
        }

        /// <summary>
        /// Order 9 places ReleaseDate between ReleaseYear and Label on the wire, although it is
        /// declared after them. A new member numbered 29 or higher leaves every existing position
        /// unchanged.
        /// </summary>
        [DataMember(IsRequired = false, Order = 9)]
        public DateTime? ReleaseDate
        {
            get
            {
                return _ReleaseDate;
            }
            set
            {
                _ReleaseDate = value;
            }
        }

        [DataMember(IsRequired = false, Order = 10)]
        public DateTime? PerformanceDate
        {
            get
            {
                return _PerformanceDate;
            }
            set
            {
                _PerformanceDate = value;
            }
        }

        [DataMember(IsRequired = false, Order = 11)]
        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value;
            }
        }

        [DataMember(IsRequired = false, Order = 12)]
        public string RecordCompany
        {
            get
            {
                return _RecordCompany;
            }
            set
            {
                _RecordCompany = value;
            }
        }


        [DataMember(IsRequired = false, Order = 13)]
        public DateTime? ExtractDate
        {
            get
            {
                return _ExtractDate;
            }
            set
            {
                _ExtractDate = value;
            }
        }

        [DataMember(IsRequired = false, Order = 14)]
        public string ExtractComputer
        {
            get
            {
                return _ExtractComputer;
            }
            set
            {
                _ExtractComputer = value;
            }
        }

        [DataMember(IsRequired = false, Order = 15)]
        public int CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                _CreatorUserId = value;
            }
        }

        [DataMember(IsRequired = false, Order = 16)]
        public DateTime? UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                _UpdateDate = value;
            }
        }

        [DataMember(IsRequired = false, Order = 17)]
        public string UpdateComputer
        {
            get
            {
                return _UpdateComputer;
            }
            set
            {
                _UpdateComputer = value;
            }
        }

        /// <summary>
        /// Required like AlbumTitle. As a plain string it carries no length or format rule in this
        /// class.
        /// </summary>
        [DataMember(IsRequired = true, Order = 18)]
        public string SHA1
        {
            get
            {
                return _SHA1;
            }
            set
            {
                _SHA1 = value;
            }
        }

        /// <summary>
        /// Required bool: an unset value is written as false, so a receiver always gets a definite
        /// value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 19)]
        public bool ParentalAdvisory
        {
            get
            {
                return _ParentalAdvisory;
            }
            set
            {
                _ParentalAdvisory = value;
            }
        }

        [DataMember(IsRequired = false, Order = 20)]
        public int BDStorageId
        {
            get
            {
                return _BDStorageId;
            }
            set
            {
                _BDStorageId = value;
            }
        }

        [DataMember(IsRequired = false, Order = 21)]
        public string Source
        {
            get
            {
                return _Source;
            }
            set
            {
                _Source = value;
            }
        }

        /// <summary>
        /// The element is named after the property, BDFileName, not the backing field _BDFilename.
        /// </summary>
        [DataMember(IsRequired = false, Order = 22)]
        public string BDFileName
        {
            get
            {
                return _BDFilename;
            }
            set
            {
                _BDFilename = value;
            }
        }

        [DataMember(IsRequired = false, Order = 23)]
        public string BDFilepath
        {
            get
            {
                return _BDFilepath;
            }
            set
            {
                _BDFilepath = value;
            }
        }

        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text, so the XML grows by about a
        /// third over the raw size, e.g. 3,000 bytes become 4,000 characters.
        /// </summary>
        [DataMember(IsRequired = false, Order = 24)]
        public byte[] AlbumThumbnail
        {
            get
            {
                return _albumThumbnail;
            }
            set
            {
                _albumThumbnail = value;
            }
        }

        /// <summary>
        /// TotalTrackCount and TotalTrackOnserver are stored independently, and no relation between
        /// them is enforced here.
        /// </summary>
        [DataMember(IsRequired = false, Order = 25)]
        public int TotalTrackCount
        {
            get
            {
                return _totalTrackCount;
            }
            set
            {
                _totalTrackCount = value;
            }
        }

        /// <summary>
        /// Backed by _totalTackOnserver; the wire name comes from the property, TotalTrackOnserver.
        /// </summary>
        [DataMember(IsRequired = false, Order = 26)]
        public int TotalTrackOnserver
        {
            get
            {
                return _totalTackOnserver;
            }
            set
            {
                _totalTackOnserver = value;
            }
        }

        [DataMember(IsRequired = false, Order = 27)]
        public long BDFileSize
        {
            get
            {
                return _BDFileSize;
            }
            set
            {
                _BDFileSize = value;
            }
        }

        [DataMember(IsRequired = false, Order = 28)]
        public double BDDuration
        {
            get
            {
                return _BDDuration;
            }
            set
            {
                _BDDuration = value;
            }
        }

        /// <summary>
        /// [NonSerialized] keeps the extension data out of the runtime formatter path. Only the
        /// data-contract path carries it, through IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        /// <summary>
        /// On read, DataContractSerializer fills this with elements the contract does not know and
        /// writes them back out on the next serialization. An older client can therefore pass newer
        /// fields through unchanged. ExtensionData is not itself a data member.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }
    }
}
