/*
 * Models a weather feed in two ways at once. XmlSerializer attributes map it onto an XML document
 * whose root element is weatherdata, and DataContract attributes expose the same types to WCF
 * under the shared contract namespace. Each serializer ignores the other's attributes, so an XML
 * attribute such as showheader becomes an ordinary element in the DataContract form.
 * WeatherDataDTO holds header data and links to location, current conditions and forecast, and
 * CurrentDTO in turn links the symbol, temperature, wind direction and wind speed parts. Element
 * and attribute names are matched case-sensitively against the XML.
 */
using System;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Contains get, set methods related to weatherdata table and other details about weather section in live data
    /// </summary>
    [Serializable]
    [DataContract(
        Name = "WeatherDataDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [XmlRoot("weatherdata")]
    public class WeatherDataDTO : IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] formatting, and XmlIgnore on the property
        /// below stops XmlSerializer from treating it as XML content.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        [XmlAttribute("showheader")]
        [DataMember]
        public bool ShowHeader { get; set; }

        [XmlAttribute("header")]
        [DataMember]
        public string Header { get; set; }

        /// <summary>
        /// Kept as a string, so the lastupdate attribute is taken as written with no date parsing,
        /// unlike CurrentDTO.Lastupdate.
        /// </summary>
        [XmlAttribute("lastupdate")]
        [DataMember]
        public string Lastupdate { get; set; }

        [XmlAttribute("nextupdate")]
        [DataMember]
        public string Nextupdate { get; set; }

        /// <summary>
        /// XmlElement names the child element here. The nested classes carry no XmlRoot, so their
        /// element names come from the property that references them.
        /// </summary>
        [XmlElement("location")]
        [DataMember]
        public WDLocationDTO Location { get; set; }

        [XmlElement("current")]
        [DataMember]
        public CurrentDTO Current { get; set; }

        [XmlElement("forecast")]
        [DataMember]
        public ForecastDTO Forecast { get; set; }

        [XmlIgnore]
        public ExtensionDataObject ExtensionData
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

    /// <summary>
    /// Contains get, set methods related to WeatherData Location
    /// </summary>
    [DataContract(
        Name = "WDLocationDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class WDLocationDTO
    {
        /// <summary>
        /// XmlSerializer reads bool attributes as true, false, 1 or 0, and any other text makes
        /// deserialization fail.
        /// </summary>
        [XmlAttribute("show")]
        [DataMember]
        public bool Show { get; set; }

        [XmlElement("name")]
        [DataMember]
        public string Name { get; set; }

        [XmlElement("country")]
        [DataMember]
        public string Country { get; set; }
    }

    /// <summary>
    /// Contains get, set methods related to current weahter details.
    /// </summary>
    [DataContract(
        Name = "CurrentDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class CurrentDTO
    {
        [XmlAttribute("show")]
        [DataMember]
        public bool Show { get; set; }

        /// <summary>
        /// A DateTime attribute is parsed in XML Schema dateTime format, so text outside that
        /// format makes deserialization fail; when the attribute is absent, the value stays
        /// DateTime.MinValue.
        /// </summary>
        [XmlAttribute("lastupdate")]
        [DataMember]
        public DateTime Lastupdate { get; set; }

        [XmlElement("symbol")]
        [DataMember]
        public SymbolDTO Symbol { get; set; }

        [XmlElement("temperature")]
        [DataMember]
        public TemperatureDTO Temperature { get; set; }

        /// <summary>
        /// Matched only against an element named exactly windDiraction; an element with another
        /// spelling is skipped, and the property stays null.
        /// </summary>
        [XmlElement("windDiraction")]
        [DataMember]
        public WindDiractionDTO WindDiraction { get; set; }

        [XmlElement("windSpeed")]
        [DataMember]
        public WindSpeedDTO WindSpeed { get; set; }
    }

    /// <summary>
    /// Contains get, set methods related SymbolDTO
    /// </summary>
    [DataContract(
        Name = "SymbolDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class SymbolDTO
    {
        [XmlAttribute("file")]
        [DataMember]
        public string File { get; set; }

        [XmlAttribute("fileurl")]
        [DataMember]
        public string FileUrl { get; set; }
    }

    /// <summary>
    /// Contains get, set methods related Temperature DTO
    /// </summary>
    [DataContract(
        Name = "TemperatureDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class TemperatureDTO
    {
        [XmlAttribute("unit")]
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// Integer attribute: text such as -3 loads, but a decimal such as 3.5 makes
        /// deserialization fail.
        /// </summary>
        [XmlAttribute("tempvalue")]
        [DataMember]
        public int tempValue { get;  set; }
    }

    /// <summary>
    /// Contains get, set methods related WindDiractionDTO
    /// </summary>
    [DataContract(
        Name = "WindDiractionDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class WindDiractionDTO
    {
        [XmlAttribute("file")]
        [DataMember]
        public string File { get; set; }

        [XmlAttribute("fileurl")]
        [DataMember]
        public string FileUrl { get; set; }
    }

    /// <summary>
    /// Contains get, set methods related WindSpeedDTO
    /// </summary>
    [DataContract(
        Name = "WindSpeedDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class WindSpeedDTO
    {
        /// <summary>
        /// Wind speed stays as text, so the mps value is not parsed or range-checked here.
        /// </summary>
        [XmlAttribute("mps")]
        [DataMember]
        public string Mps { get; set; }

        [XmlAttribute("name")]
        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// Contains get, set methods related PressureDTO
    /// </summary>
    [DataContract(
        Name = "PressureDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")] 
    public class PressureDTO
    {
        [XmlAttribute("unit")]
        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// Value is text, not a number, and its unit comes only from the separate unit attribute.
        /// </summary>
        [XmlAttribute("value")]
        [DataMember]
        public string Value { get; set; }
    }
}
