/*
 * Holds one machine's configuration as a data contract: scalar settings, the raw QConfig text, and
 * four lists (PlayerDTO, LastSoundDevices, Channel and LastPlayerConfig). The DataRow constructor
 * copies a column only when the table has it and its value is non-null, so rows from queries with
 * different column subsets all work. Any skipped property keeps its default of false, 0, null or
 * DateTime.MinValue. Several column names differ from the properties they fill. The lists,
 * ShowStatusIndicator, Soloplayer, DailyUpdateOn, MediaPriorityIs and IsMonitor are never set by
 * the constructor, so callers assign them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class QConfigDTO
    {
        /// <summary>
        /// The DataRow constructor assigns through the properties rather than these fields, so any
        /// logic added to a setter also runs when a row is loaded.
        /// </summary>
        private bool _displayMode;
        private bool _runOn2Monitor;
        private bool _showStatusIndicator;
        private bool _showDanceRating;
        private bool _showPageIcons;
        private bool _showSearch;
        private bool _showCustomerLogo;
        private string _mediaDrivePrority;
        private string _dailypUdate;
        private bool _enablePlayFlag;
        private bool _autoStartWindow;
        private bool _schedule;
        private bool _video;
        private bool _soloMode;
        private int _machineId;
        private string _soloDevices;
        private string _soloPlayer;
        /// <summary>
        /// Holds DateTime.MinValue until the constructor parses LastConfiguredOn, and also after a
        /// parse that fails.
        /// </summary>
        private DateTime _lastconfigured;
        private string _dailyUpdateOn;
        private string _mediaPriorityIs;

        /// <summary>
        /// Filled from the Width, Height, X-Pos and Y-Pos columns. Each stays 0 when its column is
        /// absent or null.
        /// </summary>
        private int _resolutionW;
        private int _resolutionH;
        private int _positionX;
        private int _positionY;
        /// <summary>
        /// UserName, SchedulePlayer and Devices come from same-named columns. Convert.ToString
        /// returns a string value unchanged and otherwise uses the value's own text form.
        /// </summary>
        private string _userName;
        private string _schedulePlayer;
        private string _devices;
        private bool _isMonitor;
        private bool _enableHiddenMenu;
        private bool _enableiQuattro;
        private bool _reportToGarvevioNet;
        private string _licensedText;
        private bool _videoChannelAlwaysOn;
        private bool _monitorInSoloMode;
        private string _soloModeZone;
        private string _soloModeColor;
        private int _scheduleChannelId;
        /// <summary>
        /// LastConfiguredBy and LastConfiguredFrom are read as plain text from columns of the same
        /// names.
        /// </summary>
        private string _lastConfiguredBy;
        private string _lastConfiguredFrom;

        /// <summary>
        /// None of the four lists is created here or in either constructor, so each is null until a
        /// caller or the deserializer assigns it. Code that adds items must create the list first.
        /// </summary>
        private List<CC_PlayerDTO> playerDTO;
        private List<string> lstSoundDevices;
        private List<ChannelDTO> channel;
        private List<SchedulePlayer> lastPlayerConfig;

        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer neither writes nor reads
        /// it. An instance that serializer creates runs no field initializers, so it holds null
        /// here rather than an empty string. The DataRow constructor fills it from the QConfig
        /// column.
        /// </summary>
        public string QConfig = string.Empty;

        [DataMember]
        public bool DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        [DataMember]
        public bool RunOn2Monitor
        {
            get
            {
                return _runOn2Monitor;
            }
            set
            {
                _runOn2Monitor = value;
            }
        }

        /// <summary>
        /// No column feeds this flag, so it stays false unless a caller or the deserializer sets
        /// it.
        /// </summary>
        [DataMember]
        public bool ShowStatusIndicator
        {
            get
            {
                return _showStatusIndicator;
            }
            set
            {
                _showStatusIndicator = value;
            }
        }

        [DataMember]
        public bool ShowDanceRating
        {
            get
            {
                return _showDanceRating;
            }
            set
            {
                _showDanceRating = value;
            }
        }

        [DataMember]
        public bool ShowPageIcons
        {
            get
            {
                return _showPageIcons;
            }
            set
            {
                _showPageIcons = value;
            }
        }

        [DataMember]
        public bool ShowSearch
        {
            get { return _showSearch; }
            set { _showSearch = value; }
        }

        [DataMember]
        public bool ShowCustomerLogo
        {
            get { return _showCustomerLogo; }
            set { _showCustomerLogo = value; }
        }

        [DataMember]
        public string MediaDrivePrority
        {
            get { return _mediaDrivePrority; }
            set { _mediaDrivePrority = value; }
        }

        /// <summary>
        /// Filled from the DailyUpdate column. The separate DailyUpdateOn value below is never read
        /// from a row.
        /// </summary>
        [DataMember]
        public string DailyUpdate
        {
            get { return _dailypUdate; }
            set { _dailypUdate = value; }
        }

        [DataMember]
        public bool EnablePlayFlag
        {
            get { return _enablePlayFlag; }
            set { _enablePlayFlag = value; }
        }

        /// <summary>
        /// Filled from the AutoStartWithWindows column.
        /// </summary>
        [DataMember]
        public bool AutoStartWindow
        {
            get
            {
                return _autoStartWindow;
            }
            set
            {
                _autoStartWindow = value;
            }
        }

        /// <summary>
        /// Filled from ScheduleIsOn. Video below comes from VideoIsOn, and SoloMode from
        /// IsSoloMode.
        /// </summary>
        [DataMember]
        public bool Schedule
        {
            get
            {
                return _schedule;
            }
            set
            {
                _schedule = value;
            }
        }

        [DataMember]
        public bool Video
        {
            get
            {
                return _video;
            }
            set
            {
                _video = value;
            }
        }

        [DataMember]
        public bool SoloMode
        {
            get
            {
                return _soloMode;
            }
            set
            {
                _soloMode = value;
            }
        }

        [DataMember]
        public int MachineId
        {
            get
            {
                return _machineId;
            }
            set
            {
                _machineId = value;
            }
        }

        /// <summary>
        /// Filled from SoloModeAudioDevice. Soloplayer below has no column at all.
        /// </summary>
        [DataMember]
        public string SoloDevices
        {
            get
            {
                return _soloDevices;
            }
            set
            {
                _soloDevices = value;
            }
        }

        [DataMember]
        public string Soloplayer
        {
            get
            {
                return _soloPlayer;
            }
            set
            {
                _soloPlayer = value;
            }
        }

        /// <summary>
        /// The wire name is Lastconfigured with a lower-case c, unlike LastConfiguredBy and
        /// LastConfiguredFrom. All three take part in the contract under these exact names.
        /// </summary>
        [DataMember]
        public DateTime Lastconfigured
        {
            get
            {
                return _lastconfigured;
            }
            set
            {
                _lastconfigured = value;
            }
        }

        [DataMember]
        public string DailyUpdateOn
        {
            get
            {
                return _dailyUpdateOn;
            }
            set
            {
                _dailyUpdateOn = value;
            }
        }

        [DataMember]
        public string MediaPriorityIs
        {
            get
            {
                return _mediaPriorityIs;
            }
            set
            {
                _mediaPriorityIs = value;
            }
        }

        [DataMember]
        public int ResolutionW
        {
            get
            {
                return _resolutionW;
            }
            set
            {
                _resolutionW = value;
            }
        }

        [DataMember]
        public int ResolutionH
        {
            get
            {
                return _resolutionH;
            }
            set
            {
                _resolutionH = value;
            }
        }

        [DataMember]
        public int PositionX
        {
            get
            {
                return _positionX;
            }
            set
            {
                _positionX = value;
            }
        }

        [DataMember]
        public int PositionY
        {
            get
            {
                return _positionY;
            }
            set
            {
                _positionY = value;
            }
        }

        [DataMember]
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        [DataMember]
        public string SchedulePlayer
        {
            get
            {
                return _schedulePlayer;
            }
            set
            {
                _schedulePlayer = value;
            }
        }

        [DataMember]
        public string Devices
        {
            get
            {
                return _devices;
            }
            set
            {
                _devices = value;
            }
        }

        /// <summary>
        /// Never set from a row, unlike CC_PlayerDTO.Monitor, which reads an IsMonitor column.
        /// </summary>
        [DataMember]
        public bool IsMonitor
        {
            get
            {
                return _isMonitor;
            }
            set
            {
                _isMonitor = value;
            }
        }

        [DataMember]
        public bool EnableHiddenMenu
        {
            get
            {
                return _enableHiddenMenu;
            }
            set
            {
                _enableHiddenMenu = value;
            }
        }

        [DataMember]
        public bool EnableiQuattro
        {
            get
            {
                return _enableiQuattro;
            }
            set
            {
                _enableiQuattro = value;
            }
        }

        [DataMember]
        public bool ReportToGarvevioNet
        {
            get
            {
                return _reportToGarvevioNet;
            }
            set
            {
                _reportToGarvevioNet = value;
            }
        }

        [DataMember]
        public string LicensedText
        {
            get
            {
                return _licensedText;
            }
            set
            {
                _licensedText = value;
            }
        }

        [DataMember]
        public bool VideoChannelAlwaysOn
        {
            get
            {
                return _videoChannelAlwaysOn;
            }
            set
            {
                _videoChannelAlwaysOn = value;
            }
        }

        [DataMember]
        public bool MonitorInSoloMode
        {
            get
            {
                return _monitorInSoloMode;
            }
            set
            {
                _monitorInSoloMode = value;
            }
        }

        /// <summary>
        /// SoloModeZone and SoloModeColor are text columns copied as they are. Nothing checks their
        /// format.
        /// </summary>
        [DataMember]
        public string SoloModeZone
        {
            get
            {
                return _soloModeZone;
            }
            set
            {
                _soloModeZone = value;
            }
        }

        [DataMember]
        public string SoloModeColor
        {
            get
            {
                return _soloModeColor;
            }
            set
            {
                _soloModeColor = value;
            }
        }

        /// <summary>
        /// Stays 0 when the ScheduleChannelId column is absent or null.
        /// </summary>
        [DataMember]
        public int ScheduleChannelId
        {
            get
            {
                return _scheduleChannelId;
            }
            set
            {
                _scheduleChannelId = value;
            }
        }

        [DataMember]
        public string LastConfiguredBy
        {
            get
            {
                return _lastConfiguredBy;
            }
            set
            {
                _lastConfiguredBy = value;
            }
        }

        [DataMember]
        public string LastConfiguredFrom
        {
            get
            {
                return _lastConfiguredFrom;
            }
            set
            {
                _lastConfiguredFrom = value;
            }
        }

        /// <summary>
        /// Each list property hands out and stores the caller's own list, so changes made through
        /// one reference show up in this object.
        /// </summary>
        [DataMember]
        public List<CC_PlayerDTO> PlayerDTO
        {
            get { return playerDTO; }
            set { playerDTO = value; }
        }

        [DataMember]
        public List<string> LastSoundDevices
        {
            get { return lstSoundDevices; }
            set { lstSoundDevices = value; }
        }

        [DataMember]
        public List<ChannelDTO> Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        [DataMember]
        public List<SchedulePlayer> LastPlayerConfig
        {
            get { return lastPlayerConfig; }
            set { lastPlayerConfig = value; }
        }

        /// <summary>
        /// Columns are read in a fixed order. A conversion failure in any block throws out of the
        /// constructor, so the caller never receives a partly built object.
        /// </summary>
        public QConfigDTO(DataRow r)
        {
            // Columns.Contains is checked first because IsNull and the row indexer throw
            // ArgumentException for a name the table lacks. The && stops before IsNull runs.
            if (r.Table.Columns.Contains("IsDisplayMode") && !r.IsNull("IsDisplayMode"))
            {
                // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text
                // True/False in any case. Other text such as "1" throws FormatException and stops
                // the whole constructor.
                this.DisplayMode = Convert.ToBoolean(r["IsDisplayMode"]);
            }
            if (r.Table.Columns.Contains("RunOn2ndMonitor") && !r.IsNull("RunOn2ndMonitor"))
            {
                this.RunOn2Monitor = Convert.ToBoolean(r["RunOn2ndMonitor"]);
            }
            if (r.Table.Columns.Contains("ShowDanceRating") && !r.IsNull("ShowDanceRating"))
            {
                this.ShowDanceRating = Convert.ToBoolean(r["ShowDanceRating"]);
            }
            if (r.Table.Columns.Contains("ShowPageIcons") && !r.IsNull("ShowPageIcons"))
            {
                this.ShowPageIcons = Convert.ToBoolean(r["ShowPageIcons"]);
            }
            if (r.Table.Columns.Contains("ShowSearch") && !r.IsNull("ShowSearch"))
            {
                this.ShowSearch = Convert.ToBoolean(r["ShowSearch"]);
            }
            if (r.Table.Columns.Contains("ShowCustomerLogo") && !r.IsNull("ShowCustomerLogo"))
            {
                this.ShowCustomerLogo = Convert.ToBoolean(r["ShowCustomerLogo"]);
            }
            // The column is named MediaDrivePriority, while the property keeps the spelling
            // MediaDrivePrority. That property name is also the data member name, so renaming it
            // changes the contract.
            if (r.Table.Columns.Contains("MediaDrivePriority") && !r.IsNull("MediaDrivePriority"))
            {
                this.MediaDrivePrority = Convert.ToString(r["MediaDrivePriority"]);
            }
            if (r.Table.Columns.Contains("DailyUpdate") && !r.IsNull("DailyUpdate"))
            {
                this.DailyUpdate = Convert.ToString(r["DailyUpdate"]);
            }
            if (r.Table.Columns.Contains("EnablePlayFlag") && !r.IsNull("EnablePlayFlag"))
            {
                this.EnablePlayFlag = Convert.ToBoolean(r["EnablePlayFlag"]);
            }
            if (r.Table.Columns.Contains("AutoStartWithWindows") && !r.IsNull("AutoStartWithWindows"))
            {
                this.AutoStartWindow = Convert.ToBoolean(r["AutoStartWithWindows"]);
            }
            if (r.Table.Columns.Contains("ScheduleIsOn") && !r.IsNull("ScheduleIsOn"))
            {
                this.Schedule = Convert.ToBoolean(r["ScheduleIsOn"]);
            }
            if (r.Table.Columns.Contains("VideoIsOn") && !r.IsNull("VideoIsOn"))
            {
                this.Video = Convert.ToBoolean(r["VideoIsOn"]);
            }
            if (r.Table.Columns.Contains("IsSoloMode") && !r.IsNull("IsSoloMode"))
            {
                this.SoloMode = Convert.ToBoolean(r["IsSoloMode"]);
            }
            if (r.Table.Columns.Contains("MachineId") && !r.IsNull("MachineId"))
            {
                // Convert.ToInt32 rounds a decimal or double to the nearest even integer on ties,
                // so 2.5 becomes 2. It throws OverflowException for a value such as 3000000000.
                this.MachineId = Convert.ToInt32(r["MachineId"]);
            }
            if (r.Table.Columns.Contains("SoloModeAudioDevice") && !r.IsNull("SoloModeAudioDevice"))
            {
                this.SoloDevices = Convert.ToString(r["SoloModeAudioDevice"]);
            }
            if (r.Table.Columns.Contains("LastConfiguredOn") && !r.IsNull("LastConfiguredOn"))
            {
                // The value is turned into text and parsed back under the current culture. A
                // DateTime column therefore loses fractional seconds, because the default format
                // has none. Text that fails to parse, for example "n/a", leaves lConfiguredon at
                // DateTime.MinValue, and that value is still assigned.
                DateTime lConfiguredon;
                DateTime.TryParse(Convert.ToString(r["LastConfiguredOn"]), out lConfiguredon);
                this.Lastconfigured = lConfiguredon;
            }
            if (r.Table.Columns.Contains("Width") && !r.IsNull("Width"))
            {
                this.ResolutionW = Convert.ToInt32(r["Width"]);
            }
            if (r.Table.Columns.Contains("Height") && !r.IsNull("Height"))
            {
                this.ResolutionH = Convert.ToInt32(r["Height"]);
            }
            if (r.Table.Columns.Contains("X-Pos") && !r.IsNull("X-Pos"))
            {
                this.PositionX = Convert.ToInt32(r["X-Pos"]);
            }
            if (r.Table.Columns.Contains("Y-Pos") && !r.IsNull("Y-Pos"))
            {
                this.PositionY = Convert.ToInt32(r["Y-Pos"]);
            }
            if (r.Table.Columns.Contains("UserName") && !r.IsNull("UserName"))
            {
                this.UserName = Convert.ToString(r["UserName"]);
            }
            if (r.Table.Columns.Contains("SchedulePlayer") && !r.IsNull("SchedulePlayer"))
            {
                this.SchedulePlayer = Convert.ToString(r["SchedulePlayer"]);
            }
            if (r.Table.Columns.Contains("Devices") && !r.IsNull("Devices"))
            {
                this.Devices = Convert.ToString(r["Devices"]);
            }
            if (r.Table.Columns.Contains("QConfig") && !r.IsNull("QConfig"))
            {
                this.QConfig = Convert.ToString(r["QConfig"]);
            }
            if (r.Table.Columns.Contains("EnableHiddenMenu") && !r.IsNull("EnableHiddenMenu"))
            {
                this.EnableHiddenMenu = Convert.ToBoolean(r["EnableHiddenMenu"]);
            }
            if (r.Table.Columns.Contains("EnableiQuattro") && !r.IsNull("EnableiQuattro"))
            {
                this.EnableiQuattro = Convert.ToBoolean(r["EnableiQuattro"]);
            }
            if (r.Table.Columns.Contains("ReportToGarvevioNet") && !r.IsNull("ReportToGarvevioNet"))
            {
                this.ReportToGarvevioNet = Convert.ToBoolean(r["ReportToGarvevioNet"]);
            }
            // The guard and the read both use the spelling LicencedText. A table whose column is
            // named LicensedText fails Contains and leaves LicensedText null.
            if (r.Table.Columns.Contains("LicencedText") && !r.IsNull("LicencedText"))
            {
                this.LicensedText = Convert.ToString(r["LicencedText"]);
            }
            if (r.Table.Columns.Contains("VideoChannelAlwaysOn") && !r.IsNull("VideoChannelAlwaysOn"))
            {
                this.VideoChannelAlwaysOn = Convert.ToBoolean(r["VideoChannelAlwaysOn"]);
            }
            if (r.Table.Columns.Contains("MonitorInSoloMode") && !r.IsNull("MonitorInSoloMode"))
            {
                this.MonitorInSoloMode = Convert.ToBoolean(r["MonitorInSoloMode"]);
            }
            if (r.Table.Columns.Contains("SoloModeZone") && !r.IsNull("SoloModeZone"))
            {
                this.SoloModeZone = Convert.ToString(r["SoloModeZone"]);
            }
            if (r.Table.Columns.Contains("SoloModeColor") && !r.IsNull("SoloModeColor"))
            {
                this.SoloModeColor = Convert.ToString(r["SoloModeColor"]);
            }
            if (r.Table.Columns.Contains("ScheduleChannelId") && !r.IsNull("ScheduleChannelId"))
            {
                this.ScheduleChannelId = Convert.ToInt32(r["ScheduleChannelId"]);
            }
            if (r.Table.Columns.Contains("LastConfiguredBy") && !r.IsNull("LastConfiguredBy"))
            {
                this.LastConfiguredBy = Convert.ToString(r["LastConfiguredBy"]);
            }
            if (r.Table.Columns.Contains("LastConfiguredFrom") && !r.IsNull("LastConfiguredFrom"))
            {
                this.LastConfiguredFrom = Convert.ToString(r["LastConfiguredFrom"]);
            }
        }

        /// <summary>
        /// Leaves QConfig empty, every list null and every other value at its default, for callers
        /// that fill properties one by one.
        /// </summary>
        public QConfigDTO()
        {
        }
    }
}
