/*
 * Carries one computer's scan results as a WCF data contract: identity, network settings, boot
 * time, hardware, display, operating system and disk figures. Every property is a plain get/set
 * wrapper over a private field with no checks, so values can be set in any order and nothing is
 * derived. Each contract member is marked required and given a fixed Order. The ExtensionData slot
 * lets elements this contract does not know survive a read and write by the
 * DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This DTO class is used to pass the pc assets info
    /// from MediaClient to MediaServerWCF
    /// </summary>
    [Serializable]
    [DataContract(Name = "AssetsDTO",
        Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class AssetsDTO:IExtensibleDataObject
    {
        #region Propertys
        /// <summary>
        /// PcName carries no DataMember attribute, so the DataContractSerializer neither writes nor
        /// reads it. Only [Serializable]-based formatters carry this field, and an instance
        /// received over the data contract holds null here.
        /// </summary>
        string _pcName;

        /// <summary>
        /// PC name
        /// </summary>
        public string PcName
        {
          get { return _pcName; }
          set { _pcName = value; }
        }

        /// <summary>
        /// The Order values run from 2 for ScanDate up to 23 for AvailableSpace, one per member in
        /// the order they are declared, and fix the element sequence on the wire; moving a member
        /// or changing its Order changes the contract. IsRequired means a message lacking that
        /// element fails to deserialize with a SerializationException.
        /// </summary>
        DateTime _datetime;

        /// <summary>
        /// Asset scaned date time
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public DateTime ScanDate
        {
            get { return _datetime; }
            set { _datetime = value; }
        }

        string _userName;

        /// <summary>
        /// User Name
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        string _domainName;

        /// <summary>
        /// Domain name
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }
        string ipAddress;

        /// <summary>
        /// IP address
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
        string _ipGateway;

        /// <summary>
        /// Ip gateway 
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        public string IpGateway
        {
            get { return _ipGateway; }
            set { _ipGateway= value; }
        }

        /// <summary>
        /// A DateTime that is never assigned stays DateTime.MinValue and is still written, because
        /// default values are emitted and the element is required.
        /// </summary>
        DateTime _bootTime;

        /// <summary>
        /// PC last boot time 
        /// </summary>
        [DataMember(IsRequired = true, Order = 7)]
        public DateTime BootTime
        {
            get { return _bootTime; }
            set { _bootTime = value; }
        }

        string _pcmanufact;
        /// <summary>
        /// PC manufacturer
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        public string PcManufact
        {
            get { return _pcmanufact; }
            set { _pcmanufact = value; }
        }
        string _modelName;

        /// <summary>
        /// Model Name
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public string ModelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }
        private string _serviceTag;

        /// <summary>
        /// Service Tag
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public string ServiceTag
        {
            get { return _serviceTag; }
            set { _serviceTag = value; }
        }
        string _cpuName;

        /// <summary>
        /// CPU Name
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public string CpuName
        {
            get { return _cpuName; }
            set { _cpuName = value; }
        }
        /// <summary>
        /// _memoryName backs RAMSize. The element name on the wire comes from the property name, so
        /// renaming this field leaves the contract unchanged while renaming RAMSize does not.
        /// </summary>
        int _memoryName;

        /// <summary>
        /// Memory size
        /// </summary>
        [DataMember(IsRequired = true, Order = 12)]
        public int RAMSize
        {
            get { return _memoryName; }
            set { _memoryName = value; }
        }
        string _biosver;
        /// <summary>
        /// BIOS Version
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public string BiosVer
        {
            get { return _biosver; }
            set { _biosver = value; }
        }
        string _gpumodelName;

        /// <summary>
        /// GPU(Graphic processing unit) model name
        /// </summary>
        [DataMember(IsRequired = true, Order = 14)]
        public string GpuModelName
        {
            get { return _gpumodelName; }
            set { _gpumodelName = value; }
        }
        int _screenwidth;
        /// <summary>
        /// Screen width
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public int ScreenWidth
        {
            get { return _screenwidth; }
            set { _screenwidth = value; }
        }
        int _screenHeight;
        /// <summary>
        /// Screen height
        /// </summary>
        [DataMember(IsRequired = true, Order = 16)]
        public int ScreenHeight
        {
            get { return _screenHeight; }
            set { _screenHeight = value; }
        }
        int _activeMonitor;
        /// <summary>
        /// Active monitors
        /// </summary>
        [DataMember(IsRequired = true, Order = 17)]
        public int ActiveMonitor
        {
            get { return _activeMonitor; }
            set { _activeMonitor = value; }
        }
        string _osVersion;

        /// <summary>
        /// Operating system version
        /// </summary>
        [DataMember(IsRequired = true, Order = 18)]
        public string OsVersion
        {
            get { return _osVersion; }
            set { _osVersion = value; }
        }
        string _servicePackName;

        /// <summary>
        /// Service pack release version
        /// </summary>
        [DataMember(IsRequired = true, Order = 19)]
        public string ServicePackName
        {
            get { return _servicePackName; }
            set { _servicePackName = value; }
        }
        string audiodeName;

        /// <summary>
        /// Audio device name
        /// </summary>
        [DataMember(IsRequired = true, Order = 20)]
        public string AudioDeName
        {
            get { return audiodeName; }
            set { audiodeName = value; }
        }
        /// <summary>
        /// DiskSpace and AvailableSpace are typed object, so the serializer writes the runtime type
        /// of whatever is stored along with each value. A type that is neither a primitive nor
        /// already known to the serializer must be declared as a known type, or serialization
        /// fails.
        /// </summary>
        object _diskSpace;

        /// <summary>
        /// Disk space
        /// </summary>
        [DataMember(IsRequired = true, Order = 21)]
        public object DiskSpace
        {
            get { return _diskSpace; }
            set { _diskSpace = value; }
        }
        /// <summary>
        /// Nodisk is an int kept apart from DiskSpace and AvailableSpace; nothing here keeps it
        /// consistent with what those two objects hold.
        /// </summary>
        int _nodisk;

        /// <summary>
        /// Amount of disk
        /// </summary>
        [DataMember(IsRequired = true, Order = 22)]
        public int Nodisk
        {
            get { return _nodisk; }
            set { _nodisk = value; }
        }
        object _availableSpace;

        /// <summary>
        /// Available space remaining
        /// </summary>
        [DataMember(IsRequired = true, Order = 23)]
        public object AvailableSpace
        {
            get { return _availableSpace; }
            set { _availableSpace = value; }
        }

        #region IExtensibleDataObject Members
        /// <summary>
        /// [NonSerialized] keeps the extension data out of [Serializable]-based formatters. The
        /// DataContractSerializer fills and writes it through the ExtensionData property of
        /// IExtensibleDataObject, not through a DataMember.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// ExtensionData
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
        #endregion

        #endregion
        #region Constructor
        /// <summary>
        /// Leaves every field at its default: null strings and objects, zero ints and
        /// DateTime.MinValue. The DataContractSerializer does not run this constructor when it
        /// reads a message, so setup added here would not apply to received instances.
        /// </summary>
        public AssetsDTO()
        {
        }
        #endregion
    }
}
