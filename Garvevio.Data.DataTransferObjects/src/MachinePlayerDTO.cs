/*
 * Describes one player machine for the service contract: customer, location, channel and machine
 * identity, heartbeat times, reply timings, versions, network addresses, file counts, power state,
 * and licence and invoice data. Every member is a plain auto-property except the three heartbeat
 * times, which are stored in fields that have a default. Members ordered 1 to 43 must be present
 * when read, and the rest are optional. SupportRequestDTO embeds one instance. Elements this
 * contract does not know are kept in ExtensionData so they survive a round trip through
 * DataContractSerializer.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;


namespace Garvevio.Data.DataTransferObjects
{
    #region MachinePlayerDTO Class
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MachinePlayerDTO : IExtensibleDataObject
    {
        #region Class Members

        /// <summary>
        /// [NonSerialized] only affects formatters driven by [Serializable], so those formatters
        /// drop the unknown elements. DataContractSerializer reaches this field through the
        /// ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Each heartbeat starts at the local time of construction minus 50 years, taken per
        /// instance, so a heartbeat that was never set reads as very old rather than as
        /// DateTime.MinValue. DataContractSerializer creates instances without running
        /// initializers, so this default only applies to objects built with new. The heartbeats are
        /// required elements, so a deserialized instance gets them from the message.
        /// </summary>
        private DateTime _playerHeartBeat = DateTime.Now.AddYears(-50);
        private DateTime _OMHeartBeat = DateTime.Now.AddYears(-50);
        private DateTime _gatewayHeartBeat = DateTime.Now.AddYears(-50);

        #endregion

        #region Constructor
        public MachinePlayerDTO()
        {
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// CustomerID and CustomerName carry no Order, so DataContractSerializer writes them
        /// alphabetically ahead of every ordered member. Unlike CustomerProfileID onward, they may
        /// also be missing when read.
        /// </summary>
        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// IsRequired makes deserialization throw a SerializationException when the element is
        /// absent. Order fixes the element's position, so renumbering or inserting a member changes
        /// the layout the other side expects.
        /// </summary>
        [DataMember(IsRequired=true,Order=1)]
        public int CustomerProfileID { get; set; }

        [DataMember(IsRequired = true, Order = 2)]
        public int LocationID { get; set; }

        [DataMember(IsRequired = true, Order = 3)]
        public string Location { get; set; }

        [DataMember(IsRequired = true, Order = 4)]
        public int ChannelID { get; set; }

        [DataMember(IsRequired = true, Order = 5)]
        public string ChannelName { get; set; }

        [DataMember(IsRequired = true, Order = 6)]
        public int MachineID { get; set; }

        [DataMember(IsRequired = true, Order = 7)]
        public string MachineName { get; set; }

        [DataMember(IsRequired = true, Order = 8)]
        public string ISPReference { get; set; }

        [DataMember(IsRequired = true, Order = 9)]
        public int MachineApplicationID { get; set; }

        [DataMember(IsRequired = true, Order = 10)]
        public int ApplicationID { get; set; }

        [DataMember(IsRequired = true, Order = 11)]
        public string PlayerName { get; set; }

        [DataMember(IsRequired = true, Order = 12)]
        public string LastPlayed { get; set; }

        /// <summary>
        /// This is backed by a field rather than an auto-property so that the 50-years-ago default
        /// can be assigned.
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public DateTime PlayerHeartBeat
        {
            get { return _playerHeartBeat; }
            set { _playerHeartBeat = value; }
        }

        [DataMember(IsRequired = true, Order = 14)]
        public DateTime OMHeartBeat
        {
            get { return _OMHeartBeat; }
            set { _OMHeartBeat = value; }
        }

        [DataMember(IsRequired = true, Order = 15)]
        public DateTime GatewayHeartBeat
        {
            get { return _gatewayHeartBeat; }
            set { _gatewayHeartBeat = value; }
        }

        /// <summary>
        /// PlayerElapsed, MachineReplyElapsed and GatewayReplyElapsed are plain ints, and this
        /// contract does not fix their unit.
        /// </summary>
        [DataMember(IsRequired = true, Order = 16)]
        public int PlayerElapsed { get; set; }

        [DataMember(IsRequired = true, Order = 17)]
        public int MachineReplyElapsed { get; set; }

        [DataMember(IsRequired = true, Order = 18)]
        public int GatewayReplyElapsed { get; set; }

        [DataMember(IsRequired = true, Order = 19)]
        public string IMSVersion { get; set; }

        [DataMember(IsRequired = true, Order = 20)]
        public string OMVersion { get; set; }

        [DataMember(IsRequired = true, Order = 21)]
        public int IssuedCommadElapsed { get; set; }

        [DataMember(IsRequired = true, Order = 22)]
        public bool AutoPosition { get; set; }

        [DataMember(IsRequired = true, Order = 23)]
        public string MachineIP { get; set; }

        [DataMember(IsRequired = true, Order = 24)]
        public string RemoteIP { get; set; }

        [DataMember(IsRequired = true, Order = 25)]
        public string GatewayIP { get; set; }

        [DataMember(IsRequired = true, Order = 26)]
        public bool IsInDomain { get; set; }

        [DataMember(IsRequired = true, Order = 27)]
        public int Screens { get; set; }

        [DataMember(IsRequired = true, Order = 28)]
        public int LocalFilesCount { get; set; }

        [DataMember(IsRequired = true, Order = 29)]
        public int FutureLocalFilesCount { get; set; }

        [DataMember(IsRequired = true, Order = 30)]
        public int ChannelFilesCount { get; set; }

        [DataMember(IsRequired = true, Order = 31)]
        public int FutureChannelFilesCount { get; set; }

        [DataMember(IsRequired = true, Order = 32)]
        public string FileStatus { get; set; }

        [DataMember(IsRequired = true, Order = 33)]
        public string SubnetMask { get; set; }

        [DataMember(IsRequired = true, Order = 34)]
        public bool VProEnabled { get; set; }

        [DataMember(IsRequired = true, Order = 35)]
        public string VProVersion { get; set; }

        [DataMember(IsRequired = true, Order = 36)]
        public string VProPowerState { get; set; }

        [DataMember(IsRequired = true, Order = 37)]
        public string VProAllowedState { get; set; }

        [DataMember(IsRequired = true, Order = 38)]
        public int Status { get; set; }

        [DataMember(IsRequired = true, Order = 39)]
        public string TimeSince { get; set; }

        /// <summary>
        /// This is a data property that happens to be named Order. It is unrelated to the Order
        /// argument of the DataMember attributes.
        /// </summary>
        [DataMember(IsRequired = true, Order = 40)]
        public int Order { get; set; }

        [DataMember(IsRequired = true, Order = 41)]
        public int MachineCount { get; set; }

        [DataMember(IsRequired = true, Order = 42)]
        public string PowerSwitchIP { get; set; }

        [DataMember(IsRequired = true, Order = 43)]
        public string ClientResets { get; set; }

        /// <summary>
        /// From here on, members have neither IsRequired nor Order. A missing element leaves the
        /// property at its CLR default (false, 0 or null). The serializer writes these members
        /// alphabetically together with CustomerID and CustomerName, ahead of the ordered members.
        /// </summary>
        [DataMember]
        public bool IsWifi { get; set; }

        [DataMember]
        public int MachineTimeStatus { get; set; }

        [DataMember]
        public int LogMeInId { get; set; }

        [DataMember]
        public bool IsVNC { get; set; }

        [DataMember]
        public int TicketId { get; set; }

        [DataMember]
        public int Line { get; set; }

        [DataMember]
        public double PlayerTemperature { get; set; }

        [DataMember]
        public int Usage { get; set; }

        [DataMember]
        public double PowersaveUsage { get; set; }

        [DataMember]
        public string PlayerModel { get; set; }

        [DataMember]
        public bool ScreenControl { get; set; }

        [DataMember]
        public bool Is24x7 { get; set; }

        [DataMember]
        public int LocationOpenHour { get; set; }

        [DataMember]
        public int LocationCloseHour { get; set; }

        [DataMember]
        public string OS { get; set; }

        [DataMember]
        public string Firmware { get; set; }

        [DataMember]
        public string PlayerBrand { get; set; }

        [DataMember]
        public bool IsCritical { get; set; }

        [DataMember]
        public string InputPort { get; set; }

        [DataMember]
        public string Software { get; set; }

        [DataMember]
        public int FWDownloadStatus { get; set; }

        [DataMember]
        public string ContentType { get; set; }

        [DataMember]
        public int DepartmentID { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        [DataMember]
        public bool Orientation { get; set; }

        [DataMember]
        public bool IsPowerSwitch { get; set; }

        [DataMember]
        public string PowerSwitchNumber { get; set; }

        /// <summary>
        /// This is a nested contract that stays null unless set, and a null value is written as a
        /// nil element.
        /// </summary>
        [DataMember]
        public OmniPowerStatusDTO OmniPowerStatus { get; set; }

        [DataMember]
        public string SOOrderID { get; set; }
        
        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Nullable, so a missing creation date stays null rather than becoming DateTime.MinValue.
        /// InvoiceCreatedOn follows the same rule.
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public decimal LicenceDuration { get; set; }

        [DataMember]
        public string SOOrderStatus { get; set; }

        [DataMember]
        public string LicenceType { get; set; }

        [DataMember]
        public int AudioDevice { get; set; }

        [DataMember]
        public string InvoiceID { get; set; }

        [DataMember]
        public DateTime? InvoiceCreatedOn { get; set; }

        #endregion

        #region Implementation of IExtensibleDataObject
        /// <summary>
        /// Holds data received that is not part of this contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // DataContractSerializer fills this with elements it could not map to members while
            // reading, and writes them back out when this instance is serialized again.
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
    #endregion
}
