/*
 * Holds the state of one player machine at a location as a data contract, plus a small helper that
 * turns a numeric player stage into a display label. The DataRow constructor fills only
 * MachineName and ChannelName; every other property stays at its default (0, false or null) until
 * a caller assigns it, so code building these objects from a row must set the rest itself.
 * Field-backed and auto-implemented properties serialize the same way, under their property names.
 * GetPlayerStage stands alone and does not touch the DTO.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// For DataContractSerializer only [DataMember] properties are written, in alphabetical order
    /// of their names regardless of where they are declared; for binary serialization through
    /// [Serializable] every instance field, auto-property backing fields included, is written
    /// except the one marked [NonSerialized].
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "LocationPlayersDTO")]
    public class LocationPlayersDTO : System.Object, IExtensibleDataObject
    {
        #region Private Variables

        /// <summary>
        /// Backing fields for the explicitly implemented properties; under [Serializable] binary
        /// serialization records these field names, not the property names.
        /// </summary>
        private string _machineName;
        private string _channelName;
        private string _audioDeviceName;
        private string _applicationStage;
        private int _machineApplicationId;
        private int _machineId;
        private int _locationId;
        private int _channelId;
        private int _audioDevice;
        private string _model;
        private int _posX;
        private int _posY;
        private int _posW;
        private int _posH;
        private int _appId;
        private bool _autoPosition;
        private bool _screenControl;
        private bool _adminOnMainMonitor;
        private bool _musicServices;
        /// <summary>
        /// Kept out of binary serialization; only DataContractSerializer fills it, storing elements
        /// it does not recognise and emitting them again, so extra members sent by a newer client
        /// are not lost when this object is passed back.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        private bool _powerSave;
        private bool _quattroRadio;
         
        #endregion
        #region Data Members

        [DataMember]
        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }

        [DataMember]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        [DataMember]
        public string AudioDeviceName
        {
            get { return _audioDeviceName; }
            set { _audioDeviceName = value; }
        }

        #endregion


        /// <summary>
        /// Leaves every property at its default for callers that assign properties one by one;
        /// DataContractSerializer does not run constructors, so initialization added here would not
        /// apply to deserialized instances.
        /// </summary>
        public LocationPlayersDTO() { }


        /// <summary>
        /// IsNull throws ArgumentException if the table lacks either column, so the source query
        /// must return both MachineName and ChannelName even though no other column is read.
        /// </summary>
        public LocationPlayersDTO(System.Data.DataRow dr)
        {

            if (!dr.IsNull("MachineName"))
            {
                this._machineName = dr["MachineName"].ToString();
            }
            if (!dr.IsNull("ChannelName"))
            {
                this._channelName = dr["ChannelName"].ToString();
            }

        }
        #region IExtensibleDataObject Members

        /// <summary>
        /// ApplicationStage is a string, separate from the numeric stage IDs that GetPlayerStage
        /// labels; nothing in this class converts between them.
        /// </summary>
        [DataMember]
        public string ApplicationStage
        {
            get { return _applicationStage; }
            set { _applicationStage = value; }
        }

        [DataMember]
        public int MachineApplicationId
        {
            get { return _machineApplicationId; }
            set { _machineApplicationId = value; }
        }

        [DataMember]
        public int MachineID
        {
            get { return _machineId; }
            set { _machineId = value; }
        }

        [DataMember]
        public int LocationID
        {
            get { return _locationId; }
            set { _locationId = value; }
        }

        [DataMember]
        public int ChannelID
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        [DataMember]
        public int AudioDevice
        {
            get { return _audioDevice; }
            set { _audioDevice = value; }
        }

        [DataMember]
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        [DataMember]
        public int PositionX
        {
            get { return _posX; }
            set { _posX = value; }
        }

        [DataMember]
        public int PositionY
        {
            get { return _posY; }
            set { _posY = value; }
        }

        [DataMember]
        public int PositionW
        {
            get { return _posW; }
            set { _posW = value; }
        }

        [DataMember]
        public int PositionH
        {
            get { return _posH; }
            set { _posH = value; }
        }

        [DataMember]
        public int ApplicationID
        {
            get { return _appId; }
            set { _appId = value; }
        }

        [DataMember]
        public bool AutoPosition
        {
            get { return _autoPosition; }
            set { _autoPosition = value; }
        }

        [DataMember]
        public bool ScreenControl
        {
            get { return _screenControl; }
            set { _screenControl = value; }
        }

        [DataMember]
        public bool AdminOnMainMonitor
        {
            get { return _adminOnMainMonitor; }
            set { _adminOnMainMonitor = value; }
        }

        [DataMember]
        public bool MusicServices
        {
            get { return _musicServices; }
            set { _musicServices = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        [DataMember]
        public bool PowerSave
        {
            get { return _powerSave; }
            set { _powerSave = value; }
        }

        [DataMember]
        public bool QuattroRadio
        {
            get { return _quattroRadio; }
            set { _quattroRadio = value; }
        }

        [DataMember]
        public bool IsAlert { get; set; }

        [DataMember]
        public bool IsAlertReported { get; set; }
        [DataMember]
        public bool IsDownloadInServiceHours { get; set; }

        [DataMember]
        public bool IsAllowStreaming { get; set; }

        [DataMember]
        public string PlayerModel { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string InstalledOn { get; set; }
        [DataMember]
        public string IMSVersion { get; set; }

        [DataMember]
        public string SSSPVersion { get; set; }

        [DataMember]
        public string MachineIP { get; set; }
        [DataMember]
        public string RemoteControlPort { get; set; }
        [DataMember]
        public int WakeUpTimer { get; set; }

        [DataMember]
        public string PlayerTemperature { get; set; }        

        /// <summary>
        /// PlayerHeartBeet (string) and PlayerHeartBeat (nullable DateTime) are two independent
        /// contract members; setting one leaves the other untouched, and both go over the wire.
        /// </summary>
        [DataMember]
        public string PlayerHeartBeet { get; set; }

        /// <summary>
        /// Being nullable, it serializes as nil when unset instead of as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> PlayerHeartBeat { get; set; }        

        [DataMember]
        public bool IsRemoteControl { get; set; }

        [DataMember]
        public bool IsPixelShift { get; set; }

        [DataMember]
        public bool Orientation { get; set; }

        [DataMember]
        public string PlayerBrand { get; set; }

        [DataMember]
        public string InputPort { get; set; }


        [DataMember]
        public string ProductionSince { get; set; }

        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string OrderBy { get; set; }

        [DataMember]
        public int FWDownloadStatus { get; set; }
         
        [DataMember]
        public bool IsDeliveryDate { get; set; }

        /// <summary>
        /// The property name, spelling included, is the contract element name, so renaming it
        /// changes what clients must send and receive.
        /// </summary>
        [DataMember]
        public bool IsDelliveryDateMandatory { get; set; }

        /// <summary>
        /// Null when unset; IsDeliveryDate and IsDelliveryDateMandatory are separate flags, and
        /// nothing in this class ties them to whether DeliveryDate has a value.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public string PlayerType { get; set; }

        [DataMember]
        public bool IsMobileReport { get; set; }

        [DataMember]
        public string MobilePassword { get; set; }

        [DataMember]
        public string ServerPlateform { get; set; }

        [DataMember]
        public string Software { get; set; }

        [DataMember]
        public int LicenceType { get; set; }

        [DataMember]
        public string LicenceUserName { get; set; }

        [DataMember]
        public string LicencePassword { get; set; }

        [DataMember]
        public string ReserveChannels { get; set; }

        [DataMember]
        public int DepartmentID { get; set; }

        [DataMember]
        public bool IsExplicitContent { get; set; }

        [DataMember]
        public bool IsPowerSwitch { get; set; }

        [DataMember]
        public string PowerSwitchNumber { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        [DataMember]
        public string FileStatus { get; set; }

        [DataMember]
        public string Firmware { get; set; }

        [DataMember]
        public string OS { get; set; }

        [DataMember]
        public bool IsCritical { get; set; }

        [DataMember]
        public bool IsWifi { get; set; }

        [DataMember]
        public int LocalFilesCount { get; set; }

        [DataMember]
        public int FutureLocalFilesCount { get; set; }

        [DataMember]
        public int ChannelFilesCount { get; set; }

        [DataMember]
        public int FutureChannelFilesCount { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string LocationTitle { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string TimeSince { get; set; }

        /// <summary>
        /// Serialized as a nested contract and null unless a caller assigns it.
        /// </summary>
        [DataMember]
        public OmniPowerStatusDTO OmniPowerStatus { get; set; }

        [DataMember]
        public int ScreensaverTimeout { get; set; }

        [DataMember]
        public bool IsScreenSaver { get; set; }

        [DataMember]
        public string DoorsignType { get; set; }

        [DataMember]
        public string TypeOfPlayer { get; set; }

        [DataMember]
        public string TicketID { get; set; }

        [DataMember]
        public Nullable<DateTime> FWUpdatedOn { get; set; }
        [DataMember]
        public string FWUpdatedDuration { get; set; }

        [DataMember]
        public Nullable<DateTime> FWUpdatingSince { get; set; }

        [DataMember]
        public string LastFWUpdatedBy { get; set; }

        [DataMember]
        public int OMNIWallID { get; set; }
        [DataMember]
        public string OMNIWallPosition { get; set; }
        [DataMember]
        public string PlayerVolume { get; set; }
        [DataMember]
        public string SyncGroupID { get; set; }
        /// <summary>
        /// Being nullable, null (no count supplied) stays distinct from a count of 0 on the wire.
        /// </summary>
        [DataMember]
        public int? PlayerNoteCount { get; set; }

        #endregion
    }

    /// <summary>
    /// Maps numeric player stage IDs to display labels; it holds no state and does not read
    /// LocationPlayersDTO.
    /// </summary>
    public static class PlayerStageStatus
    {
        /// <summary>
        /// The explicit values 4 to 10 are the stage IDs callers pass in; no member has the value
        /// 0, so default(Stage) is not a named stage.
        /// </summary>
        public enum Stage { Delivery = 4, Production = 5, Support = 6, Demo = 7, Order = 8, Disconnected = 9, NotInUse = 10 }
        public static string GetPlayerStage(int playerStageID)
        {
            string stage;
            Stage playerStage;
            // The TryParse result is ignored; for a non-negative ID the string is plain digits, so
            // parsing succeeds even for a value with no named member, and 42 yields a Stage
            // holding 42.
            Enum.TryParse(Convert.ToString(playerStageID), true, out playerStage);
            // Production (5) has no case of its own: it and any value with no named member, such
            // as 0, 3 or 42, all reach the default branch and return "Production".
            switch (playerStage)
            {
                case Stage.Delivery:
                    stage = "Delivery";
                    break;
                case Stage.Support:
                    stage = "Support";
                    break;
                case Stage.Demo:
                    stage = "Demo";
                    break;
                case Stage.Order:
                    stage = "Order";
                    break;
                case Stage.Disconnected:
                    stage = "Disconnected";
                    break;
                case Stage.NotInUse:
                    // This label differs from the enum name NotInUse, so callers comparing labels
                    // must use the spaced form.
                    stage = "Not in Use";
                    break;
                default:
                    stage = "Production";
                    break;
            }

            return stage;
        }

    }
}
