/*
 * Declares data contracts for weather forecasts, ticker feeds, place codes, and media encoding
 * jobs, servers and certificates. The classes hold no logic, so their wire shape comes entirely
 * from attributes. DataContractSerializer writes only members marked DataMember, and all but one
 * class share a single contract namespace. The forecast classes also carry XmlAttribute and
 * XmlElement names, which let XmlSerializer read lowercase XML into a nested graph: ForecastDTO
 * holds TabularDTO, which holds one TimeDTO per time slot. Three classes implement
 * IExtensibleDataObject so that unknown incoming members survive a round trip.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garvevio.Data.DataTransferObjects {
    #region WeatherLocation Region
    /// <summary>
    /// XmlSerializer copies the value, minvalue and maxvalue attributes as raw strings, so reading
    /// never fails on their content. A missing attribute leaves its property null, and callers must
    /// do any numeric conversion themselves.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class PrecipitationDTO {
        [XmlAttribute("value")]
        [DataMember]
        public string Value { get; set; }

        [XmlAttribute("minvalue")]
        [DataMember]
        public string MinValue { get; set; }

        [XmlAttribute("maxvalue")]
        [DataMember]
        public string MaxValue { get; set; }
    }

    /// <summary>
    /// Root of the graph that XmlSerializer reads. The show attribute is parsed as xsd:boolean, so
    /// only true, false, 1 or 0 are accepted and anything else makes deserialization throw. The
    /// text and tabular child elements map to nested objects, and a missing child leaves its
    /// property null.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ForecastDTO {
        [XmlAttribute("show")]
        [DataMember]
        public bool Show { get; set; }

        [XmlElement("text")]
        [DataMember]
        public TextDTO Text { get; set; }

        [XmlElement("tabular")]
        [DataMember]
        public TabularDTO Tabular { get; set; }
    }

    /// <summary>
    /// Title and body come from child elements, while show comes from an attribute on the text
    /// element itself.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TextDTO {
        [XmlAttribute("show")]
        [DataMember]
        public bool Show { get; set; }

        [XmlElement("title")]
        [DataMember]
        public string Title { get; set; }

        [XmlElement("body")]
        [DataMember]
        public string Body { get; set; }
    }

    /// <summary>
    /// XmlElement on a list makes each time element a direct child of tabular, with no wrapper
    /// element. For example, three time children produce a Time list with three TimeDTO entries.
    /// Showcount is read from an attribute and only stored; nothing here limits the list by it.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TabularDTO {
        [XmlAttribute("show")]
        [DataMember]
        public bool Show { get; set; }

        [XmlAttribute("showcount")]
        [DataMember]
        public int Showcount { get; set; }

        [XmlElement("time")]
        [DataMember]
        public List<TimeDTO> Time { get; set; }
    }

    /// <summary>
    /// The from and to attributes are parsed as xsd:dateTime, so a value in another format makes
    /// deserialization throw. Child element names must match exactly, including windDiraction and
    /// windSpeed, or the matching property stays null.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TimeDTO {
        [XmlAttribute("from")]
        [DataMember]
        public DateTime From { get; set; }

        [XmlAttribute("to")]
        [DataMember]
        public DateTime To { get; set; }

        [XmlElement("symbol")]
        [DataMember]
        public SymbolDTO Symbol { get; set; }

        [XmlElement("temperature")]
        [DataMember]
        public TemperatureDTO Temperature { get; set; }

        [XmlElement("windDiraction")]
        [DataMember]
        public WindDiractionDTO WindDiraction { get; set; }

        [XmlElement("windSpeed")]
        [DataMember]
        public WindSpeedDTO WindSpeed { get; set; }

        [XmlElement("pressure")]
        [DataMember]
        public PressureDTO Pressure { get; set; }

        [XmlElement("precipitation")]
        [DataMember]
        public PrecipitationDTO Precipitation { get; set; }
    }

    /// <summary>
    /// The type is both Serializable and a data contract. Formatter-based serialization therefore
    /// stores the compiler-generated backing fields of these auto-properties, whose names change if
    /// a property is renamed. CountryID is nullable, so a missing country travels as nil rather
    /// than zero. Latitude, Longitude and the Field members stay strings, with no numeric parsing.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DBPOcodesDTO {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public Int32? CountryID { get; set; }
        [DataMember]
        public String CountryName { get; set; }
        [DataMember]
        public String PONumber { get; set; }
        [DataMember]
        public String POName { get; set; }
        [DataMember]
        public String Region { get; set; }
        [DataMember]
        public String RegionCode { get; set; }
        [DataMember]
        public String Municipal { get; set; }
        [DataMember]
        public String MunicipalCode { get; set; }
        [DataMember]
        public String FieldX { get; set; }
        [DataMember]
        public String FieldY { get; set; }
        [DataMember]
        public String Latitude { get; set; }
        [DataMember]
        public String Longitude { get; set; }
        [DataMember]
        public String FieldZ { get; set; }
        [DataMember]
        public String Note { get; set; }
        [DataMember]
        public String Norwegian2 { get; set; }
        [DataMember]
        public String Norwegian { get; set; }
        [DataMember]
        public String English { get; set; }
    }

    /// <summary>
    /// Weather summary for one location, with its forecast rows in the WeatherInfoUIDTO list. The
    /// property has the same name as its element type, which C# allows, and that name is also its
    /// wire member name. NetworkStatusImg is a Uri and is written as its string form.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DBWeatherInfoDTO {
        [DataMember]
        public string LocationTitle { get; set; }
        [DataMember]
        public int CustomerProfileID { get; set; }
        [DataMember]
        public int LocationID { get; set; }

        [DataMember]
        public String English { get; set; }
        [DataMember]
        public String Norwegian { get; set; }
        [DataMember]
        public String Norwegian2 { get; set; }

        [DataMember]
        public String NetworkStatus { get; set; }
        [DataMember]
        public Uri NetworkStatusImg { get; set; }

        [DataMember]
        public int PlayersUp { get; set; }
        [DataMember]
        public int PlayersDown { get; set; }

        [DataMember]
        public String LastWeatherReport { get; set; }

        [DataMember]
        public List<WeatherInfoUIDTO> WeatherInfoUIDTO { get; set; }

    }

    /// <summary>
    /// Forecast row whose values, apart from the two times, are already strings. TimeDTO, by
    /// contrast, carries nested objects per value.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class WeatherInfoUIDTO {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        [DataMember]
        public String Symbol { get; set; }

        [DataMember]
        public String SymbolType { get; set; }

        [DataMember]
        public String Temperature { get; set; }

        [DataMember]
        public String Rain { get; set; }

        [DataMember]
        public String WindDirectionDetails { get; set; }
    }
    #endregion
    /// <summary>
    /// One entry in a TickerDTO feed. PubDate is a non-nullable DateTime, so an entry read without
    /// it holds DateTime.MinValue.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TickerItem {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public DateTime PubDate { get; set; }
        [DataMember]
        public string ImgUrl { get; set; }
        [DataMember]
        public string Link { get; set; }
    }
    /// <summary>
    /// Feed header plus its items. The items serialize in list order, each under the TickerItem
    /// contract name.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TickerDTO {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public DateTime PubDate { get; set; }
        [DataMember]
        public string ImgUrl { get; set; }
        [DataMember]
        public List<TickerItem> TickerItems { get; set; }
    }

    /// <summary>
    /// This type has DataMember attributes but no DataContract attribute. DataContractSerializer
    /// therefore treats it as a plain type: it serializes every public read/write property and
    /// takes the contract namespace from the CLR namespace, not from the shared contract namespace.
    /// </summary>
    public class WeatherInfoWithLocation {
        [DataMember]
        public WeatherDataDTO WeatherData { get; set; }
        [DataMember]
        public LocationDTO LocationData { get; set; }
    }

    /// <summary>
    /// Compact forecast slot, with times as long numbers, rain as a flag and temperature as a whole
    /// number. WeatherInfoUIDTO holds the same kinds of values as strings.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TimeRainTemperatureDTO {
        [DataMember]
        public long TimeFrom { get; set; }
        [DataMember]
        public long TimeTo { get; set; }
        [DataMember]
        public bool Rain { get; set; }
        [DataMember]
        public int Temperature { get; set; }
    }

    /// <summary>
    /// Name sets the wire contract name to EncodeDetailDTO. The class can be renamed without effect
    /// on the wire, but changing Name breaks peers that expect EncodeDetailDTO. The nullable Int64
    /// and DateTime members let an unknown measurement travel as nil instead of zero. Framerate and
    /// TargetFramerate are not nullable and read as 0 when absent.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EncodeDetailDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class EncodingDetailDTO {
        [DataMember]
        public Int64 EncodeDetailId { get; set; }
        [DataMember]
        public Int64? MediaAvatarId { get; set; }
        [DataMember]
        public Int64? UserID { get; set; }
        [DataMember]
        public String EncodedFileName { get; set; }
        [DataMember]
        public Int64? FileSize { get; set; }
        [DataMember]
        public String FileDuration { get; set; }
        [DataMember]
        public Decimal Framerate { get; set; }
        [DataMember]
        public Decimal TargetFramerate { get; set; }
        [DataMember]
        public Int64? Bitrate { get; set; }
        [DataMember]
        public Int64? TargetBitrate { get; set; }
        [DataMember]
        public String EncodeLevel { get; set; }
        [DataMember]
        public Int64? DisplayAspectRatioNumerator { get; set; }
        [DataMember]
        public Int64? DisplayAspectRatioDenominator { get; set; }
        [DataMember]
        public String EncodingMain { get; set; }
        [DataMember]
        public String OriginalEncoding { get; set; }
        [DataMember]
        public String OriginalFileFormat { get; set; }
        [DataMember]
        public String OriginalPixelWidth { get; set; }
        [DataMember]
        public String OriginalPixelHeight { get; set; }
        [DataMember]
		public String AudioBitrate { get; set; }
        [DataMember]
		public String Codec { get; set; }
        [DataMember]
        public String Language { get; set; }
        [DataMember]
        public Int64? Channels { get; set; }
        [DataMember]
        public Int64? SamplingRate { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }

    }

    /// <summary>
    /// The download, encode and upload timestamps are non-nullable DateTime values, so a phase that
    /// has no value set reads as DateTime.MinValue rather than null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class EncodingDTO : IExtensibleDataObject {
        /// <summary>
        /// NonSerialized keeps the extension data out of formatter-based serialization. Unknown
        /// members therefore survive only DataContractSerializer round trips.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        [DataMember]
        public int MediaAvatarId { get; set; }
        [DataMember]
        public int MediaId { get; set; }
        [DataMember]
        public int JobPresetId { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public int StorageId { get; set; }
        [DataMember]
        public string SHA1Hash { get; set; }
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public long Filesize { get; set; }
        [DataMember]
        public int EncodingServerId { get; set; }
        [DataMember]
        public DateTime DownloadStartedAt { get; set; }
        [DataMember]
        public DateTime DownloadFinishedAt { get; set; }
        [DataMember]
        public DateTime EncodingStartedAt { get; set; }
        [DataMember]
        public DateTime EncodingFinishedAt { get; set; }
        [DataMember]
        public DateTime UploadStartedAt { get; set; }
        [DataMember]
        public DateTime UploadFinishedAt { get; set; }
        [DataMember]
        public DateTime LastUpdatedAt { get; set; }
        [DataMember]
        public int RunningStatus { get; set; }
        [DataMember]
        public string Preset { get; set; }
        [DataMember]
        public string PresetDescription { get; set; }
        [DataMember]
        public string PresetXML { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Duration { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
        [DataMember]
        public string ProfileDescription { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string PlatformName { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public TimeSpan EncodingDuration { get; set; }
        [DataMember]
        public string LocalFilePath { get; set; }
        [DataMember]
        public string RemoteFilePath { get; set; }
        [DataMember]
        public string EncodeOutputDirectory { get; set; }
        [DataMember]
        public string PublishedBy { get; set; }
        /// <summary>
        /// The byte array travels as base64 text inside the XML, so its size grows by about a third
        /// on the wire.
        /// </summary>
        [DataMember]
        public byte[] ThumbImage { get; set; }
        [DataMember]
        public Uri ThumbUri { get; set; }
        [DataMember]
        public string ServerName { get; set; }
        [DataMember]
        public string StreamingUrl { get; set; }
        [DataMember]
        public bool IsDRM { get; set; }

        [DataMember]
        public bool IsAnalytic { get; set; }
        [DataMember]
        public bool IsIndexing { get; set; }
        [DataMember]
        public string EncodedFileDuration { get; set; }
        /// <summary>
        /// DataContractSerializer writes each list item under the contract name of
        /// EncodingDetailDTO, which is EncodeDetailDTO, not under the class name.
        /// </summary>
        [DataMember]
        public List<EncodingDetailDTO> EncodeDetailList { get; set; }
        [DataMember]
        public int Reference { get; set; }

        [DataMember]
        public string KID { get; set; }

        [DataMember]
        public string FairPlayKID { get; set; }

        /// <summary>
        /// When reading, DataContractSerializer puts elements it cannot match into this object.
        /// When the same instance is serialized again, it writes them back, so a newer peer's extra
        /// members pass through an older build unchanged.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionData;
            }
            set {
                this._extensionData = value;
            }
        }
    }
	
    /// <summary>
    /// DataContractSerializer writes the members that have no Order first, in alphabetical order.
    /// CurrentlyMusicEncoding, CurrentlyVideoEncoding and the other auto-properties therefore come
    /// before ServiceId on the wire. The ordered members follow by ascending Order value.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class EncodingServiceDTO : IExtensibleDataObject {
        /// <summary>
        /// Explicit backing fields give the ordered members fixed field names under formatter-based
        /// serialization. The auto-properties below get compiler-generated backing fields instead.
        /// </summary>
        private int _serviceId;
        private string _name;
        private string _ipAddress;
        private int _fileThreshold;
        private string _msEncoderVersion;
        private string _dbEncoderVersion;
        private int _encodingOk;
        private int _encodingFail;
        private int _status;
        private double _cpuUsage;
        private double _memoryUsage;
        private int _encodingFilesCount;
        private DateTime _lastUpdatedAt;
        private int _currentlyEncoding;

        /// <summary>
        /// IsRequired makes deserialization throw when ServiceId is absent, even though an int
        /// would otherwise default to 0.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ServiceId {
            get { return _serviceId; }
            set { _serviceId = value; }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(IsRequired = false, Order = 3)]
        public string IPAddress {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        [DataMember(IsRequired = false, Order = 4)]
        public int FileThreshold {
            get { return _fileThreshold; }
            set { _fileThreshold = value; }
        }

        [DataMember(IsRequired = false, Order = 5)]
        public string MSEncoderVersion {
            get { return _msEncoderVersion; }
            set { _msEncoderVersion = value; }
        }

        [DataMember(IsRequired = false, Order = 6)]
        public string DBEncoderVersion {
            get { return _dbEncoderVersion; }
            set { _dbEncoderVersion = value; }
        }

        [DataMember(IsRequired = false, Order = 7)]
        public int EncodingOk {
            get { return _encodingOk; }
            set { _encodingOk = value; }
        }

        /// <summary>
        /// The per-media-type counters carry no Order, so they are sorted alphabetically ahead of
        /// every ordered member.
        /// </summary>
        [DataMember]
        public int CurrentlyVideoEncoding { get; set; }
        
        [DataMember]
        public int CurrentlyMusicEncoding { get; set; }

        [DataMember]
        public int VideoEncodingOk { get; set; }

        [DataMember]
        public int MusicEncodingOk { get; set; }

        [DataMember(IsRequired = false, Order = 8)]
        public int EncodingFail {
            get { return _encodingFail; }
            set { _encodingFail = value; }
        }

        [DataMember]
        public int VideoEncodingFali { get; set; }

        [DataMember]
        public int MusicEncodingFali { get; set; }

        [DataMember(IsRequired = false, Order = 9)]
        public int Status {
            get { return _status; }
            set { _status = value; }
        }

        [DataMember(IsRequired = false, Order = 10)]
        public double CpuUsage {
            get { return _cpuUsage; }
            set { _cpuUsage = value; }
        }

        [DataMember(IsRequired = false, Order = 11)]
        public double MemoryUsage {
            get { return _memoryUsage; }
            set { _memoryUsage = value; }
        }

        [DataMember(IsRequired = false, Order = 12)]
        public int EncodingFilesCount {
            get { return _encodingFilesCount; }
            set { _encodingFilesCount = value; }
        }

        [DataMember]
        public int VideoEncodingFilesCount { get; set; }
        [DataMember]
        public int MusicEncodingFilesCount { get; set; }
        [DataMember]
        public int VideoEncodingLast24 { get; set; }
        [DataMember]
        public int MusicEncodingLast24 { get; set; }
        [DataMember]
        public int EncodingOkLast24 { get; set; }
        [DataMember]
        public int VideoEncodingLastOnehour { get; set; }
        [DataMember]
        public int MusicEncodingLastOnehour { get; set; }
        [DataMember]
        public int EncodingOkLastOnehour { get; set; }

        /// <summary>
        /// This member shares Order 12 with EncodingFilesCount. Ties are broken alphabetically, so
        /// EncodingFilesCount is written first and LastUpdatedAt second.
        /// </summary>
        [DataMember(IsRequired = false, Order = 12)]
        public DateTime LastUpdatedAt {
            get { return _lastUpdatedAt; }
            set { _lastUpdatedAt = value; }
        }

        [DataMember(IsRequired = false, Order = 13)]
        public int CurrentlyEncoding {
            get { return _currentlyEncoding; }
            set { _currentlyEncoding = value; }
        }

        /// <summary>
        /// The extension data is excluded from formatter-based serialization, as in EncodingDTO, so
        /// unmatched members survive only data-contract round trips.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionData;
            }
            set {
                this._extensionData = value;
            }
        }
    }

    /// <summary>
    /// Certificate record for one customer. AskHex, the file paths and the password are plain
    /// string data members, so they are written wherever this object is serialized.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class FairPlayCertificateDTO : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        [DataMember]
        public int FairPlayCertificateID { get; set; }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string AskHex { get; set; }

        [DataMember]
        public string PfxFilePath { get; set; }

        [DataMember]
        public string PfxPassword { get; set; }

        [DataMember]
        public string ClientCertificatePath { get; set; }

        /// <summary>
        /// Holds elements that DataContractSerializer could not match on read and writes them back
        /// on the next serialize, as in EncodingDTO.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionData;
            }
            set
            {
                this._extensionData = value;
            }
        }
    }
}
