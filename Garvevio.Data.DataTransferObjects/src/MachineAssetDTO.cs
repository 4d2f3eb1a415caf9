/*
 * Collects a machine's hardware, network, operating system, time and channel details into one WCF
 * data contract, with nested arrays of software releases, channels, monitors, storage and audio
 * cards; AudioCard in turn lists SoundCards entries. Most members are plain get/set wrappers over
 * the private fields at the end of the class. BootTime and AssetInfoTime differ: their setters
 * only ever move the stored time later, so repeated assignments keep the newest value. Arrays are
 * never created here and stay null until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "MachineAssetDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MachineAssetDTO
    {
        [DataMember]
        public string PcDescription
        {
            get { return pcDescription; }
            set { pcDescription = value; }
        }

        /// <summary>
        /// The getter never returns null, because the backing field is a non-nullable DateTime that
        /// starts fifty years before construction.
        /// </summary>
        [DataMember]
        public DateTime? BootTime
        {
            get { return bootTime; }
            set
            {
                // Convert.ToDateTime turns a null value into DateTime.MinValue, which can never
                // exceed the stored time, so assigning null is ignored. A later time replaces the
                // field, while an earlier or equal one is dropped. Example: with the field at one
                // hour ago, assigning now stores now, and assigning two hours ago afterwards
                // changes nothing.
                if (Convert.ToDateTime(value) > bootTime)
                    bootTime = Convert.ToDateTime(value);
            }
        }

        /// <summary>
        /// Follows the same keep-the-latest rule as BootTime: the getter always has a value, and
        /// older or null assignments are discarded.
        /// </summary>
        [DataMember]
        public DateTime? AssetInfoTime
        {
            get { return assetInfoTime; }
            set
            {
                // Each assignment compares against whatever the field holds at that moment, so the
                // order of assignments does not matter: after any sequence, the field holds the
                // latest value seen or its starting time.
                if (Convert.ToDateTime(value) > assetInfoTime)
                    assetInfoTime = Convert.ToDateTime(value);
            }
        }

        [DataMember]
        public string LoggedInUser
        {
            get { return loggedInUser; }
            set { loggedInUser = value; }
        }

        [DataMember]
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        [DataMember]
        public string Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        [DataMember]
        public string Gateway
        {
            get { return gateway; }
            set { gateway = value; }
        }

        [DataMember]
        public string Dhcp
        {
            get { return dhcp; }
            set { dhcp = value; }
        }

        [DataMember]
        public string Dns
        {
            get { return dns; }
            set { dns = value; }
        }

        [DataMember]
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        [DataMember]
        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        [DataMember]
        public string Mac
        {
            get { return mac; }
            set { mac = value; }
        }

        [DataMember]
        public string Bios
        {
            get { return bios; }
            set { bios = value; }
        }

        [DataMember]
        public string PcManufacturer
        {
            get { return pcManufacturer; }
            set { pcManufacturer = value; }
        }

        [DataMember]
        public string PcModel
        {
            get { return pcModel; }
            set { pcModel = value; }
        }

        [DataMember]
        public string ServiceTag
        {
            get { return serviceTag; }
            set { serviceTag = value; }
        }

        [DataMember]
        public string Cpu
        {
            get { return cpu; }
            set { cpu = value; }
        }

        [DataMember]
        public string Memory
        {
            get { return memory; }
            set { memory = value; }
        }

        [DataMember]
        public string Os
        {
            get { return os; }
            set { os = value; }
        }

        [DataMember]
        public string ServicePack
        {
            get { return servicePack; }
            set { servicePack = value; }
        }

        /// <summary>
        /// This and the other array setters store the reference as given, so a caller that changes
        /// the array after assigning it changes what this object holds.
        /// </summary>
        [DataMember]
        public ThirdPartySoftwareDTO[] ThirdPartySW
        {
            get { return thirdPartySW; }
            set { thirdPartySW = value; }
        }

        [DataMember]
        public MachineChannelsDTO[] Channels
        {
            get { return channels; }
            set { channels = value; }
        }

        [DataMember]
        public MonitorDTO[] Monitors
        {
            get { return monitors; }
            set { monitors = value; }
        }

        [DataMember]
        public StorageDTO[] Storage
        {
            get { return storage; }
            set { storage = value; }
        }

        [DataMember]
        public AudioCard[] AudioCards
        {
            get { return audioCards; }
            set { audioCards = value; }
        }

        /// <summary>
        /// WAUOptions is an int and WAUOption is a string; they are separate members, and nothing
        /// here keeps them in step.
        /// </summary>
        [DataMember]
        public int WAUOptions { get; set; }

        [DataMember]
        public bool IsWifi { get; set; }

        [DataMember]
        public string WAUOption { get; set; }

        [DataMember]
        public bool IsPlayerAlertReported { get; set; }

        [DataMember]
        public string RemoteControlPort { get; set; }

        [DataMember]
        public int Temperature { get; set; }

        [DataMember]
        public bool IsTimezoneAutoSet { get; set; }

        [DataMember]
        public bool IsTimeAutoSet { get; set; }

        [DataMember]
        public string MachineTimezone { get; set; }

        /// <summary>
        /// Nullable, unlike the private times below, so it stays null unless assigned.
        /// </summary>
        [DataMember]
        public DateTime? MachineCurrentTime { get; set; }

        [DataMember]
        public int MachineTimeStatus { get; set; }

        #region Private members
        private string pcDescription;
        /// <summary>
        /// Starting fifty years back gives the first real BootTime a baseline that it exceeds.
        /// DataContractSerializer builds objects without running field initializers, so on a
        /// deserialized instance the baseline is DateTime.MinValue instead, and the comparison
        /// still admits any later time.
        /// </summary>
        private DateTime bootTime = DateTime.Now.AddYears(-50);
        /// <summary>
        /// Uses the same baseline for AssetInfoTime, which changes only through its setter's
        /// comparison.
        /// </summary>
        private DateTime assetInfoTime = DateTime.Now.AddYears(-50);
        private string loggedInUser;
        private string ip;
        private string mask;
        private string gateway;
        private string dhcp;
        private string dns;
        private string hostName;
        private string domain;
        private string mac;
        private string bios;
        private string pcManufacturer;
        private string pcModel;
        private string serviceTag;
        private string cpu;
        private string memory;
        private string os;
        private string servicePack;
        private ThirdPartySoftwareDTO[] thirdPartySW;
        private MachineChannelsDTO[] channels;
        private MonitorDTO[] monitors;
        private StorageDTO[] storage;
        private AudioCard[] audioCards;
        #endregion
    }

    /// <summary>
    /// Holds one named audio card with its SoundCards entries; the array is null until assigned.
    /// </summary>
    [Serializable]
    [DataContract(Name = "AudioCard", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class AudioCard
    {
        [DataMember]
        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [DataMember]
        public SoundCards[] SoundCards
        {
            get { return soundCardsField; }
            set { soundCardsField = value; }
        }

        private string nameField;
        private SoundCards[] soundCardsField;
    }

    /// <summary>
    /// Two strings, GarvevioSW and Release, that make up each element of
    /// MachineAssetDTO.ThirdPartySW.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ThirdPartySoftwareDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ThirdPartySoftwareDTO
    {
        [DataMember]
        public string GarvevioSW { get; set; }

        [DataMember]
        public string Release { get; set; }
    }

    /// <summary>
    /// Element type of AudioCard.SoundCards: an id, device strings and an int ChannelMask. Its
    /// AudioCard property is a plain string and does not link to an AudioCard object.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SoundCards", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class SoundCards
    {
        [DataMember]
        public int Id
        {
            get { return idField; }
            set { idField = value; }
        }

        [DataMember]
        public string DeviceId
        {
            get { return deviceIdField; }
            set { deviceIdField = value; }
        }

        [DataMember]
        public string AudioDevice
        {
            get { return audioDeviceField; }
            set { audioDeviceField = value; }
        }

        [DataMember]
        public int ChannelMask
        {
            get { return channelMaskField; }
            set { channelMaskField = value; }
        }

        [DataMember]
        public string AudioCard
        {
            get { return audioCardField; }
            set { audioCardField = value; }
        }

        private int idField;
        private string deviceIdField;
        private string audioDeviceField;
        private int channelMaskField;
        private string audioCardField;
    }
}
