/*
 * Builds a per-player status row, usually from a DataRow, for display and transfer over WCF. The
 * DataRow constructor copies each non-null column into a string, int or bool property. It also
 * turns the LastHeartbeat and ElapsedTime columns into an hours:minutes text and a 1 to 3 status
 * band. The padZero helper formats those text parts. Columns that are null leave their properties
 * at the field defaults, and LocationID and ChannelID are never filled from the row.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "PlayerDTODetail", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class PlayerDTODetail
    {
        /// <summary>
        /// Backing fields for the DataMember properties; the string fields stay null whenever the
        /// matching column is DB null.
        /// </summary>
        private int _machineApplicationId;
        private string _location;
        private int _locationId;
        private string _pcName;
        private string _time;
        private string _channel;
        private int _channelId;
        private string _release;
        private int _status;
        private string _player;
        private string _xPos;
        private string _yPos;
        private string _width;
        private string _height;
        private string _stage;
        private string _audioDeviceId;
        private string _audioLevelMain;
        private string _audioLevel2nd;
        private string _loggin;
        private string _ipAddress;
        private bool _is2ndMonitor = false;
        private bool _isScreenControl = false;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PlayerDTODetail" /> class.
        /// </summary>
        public PlayerDTODetail()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlayerDTODetail" /> class.
        /// </summary>
        /// <param name="r">The data row object is used to fill architecture data.</param>
        public PlayerDTODetail(DataRow r)
        {
            // DataRow.IsNull(string) throws ArgumentException when the row's table lacks the
            // column, so every column named below must exist, even when its value is null. The
            // catch rethrows, so conversion errors also reach the caller unchanged.
            try
            {
                #region Set Properties

                /// Set MachineApplicationId
                if (!r.IsNull("MachineApplicationId"))
                {
                    // Convert.ToInt32 accepts any numeric type or numeric string; other text
                    // throws FormatException.
                    this.MachineApplicationID = Convert.ToInt32(r["MachineApplicationId"]);
                }

                /// Set MachineName
                if (!r.IsNull("MachineName"))
                {
                    // The MachineName column fills PCName, not a property with a matching name.
                    this.PCName = r["MachineName"].ToString();
                }

                /// Set Location
                if (!r.IsNull("Location"))
                {
                    this.Location = r["Location"].ToString();
                }

                /// Set Player
                if (!r.IsNull("Player"))
                {
                    this.Player = r["Player"].ToString();
                }

                /// Set Channel
                if (!r.IsNull("Channel"))
                {
                    this.Channel = r["Channel"].ToString();
                }

                /// Set XPos
                if (!r.IsNull("X-Pos"))
                {
                    // The hyphenated column names X-Pos and Y-Pos are kept as text, not parsed as
                    // numbers.
                    this.XPos = r["X-Pos"].ToString();
                }

                /// Set YPos
                if (!r.IsNull("Y-Pos"))
                {
                    this.YPos = r["Y-Pos"].ToString();
                }

                /// Set Width
                if (!r.IsNull("Width"))
                {
                    this.Width = r["Width"].ToString();
                }

                /// Set Height
                if (!r.IsNull("Height"))
                {
                    this.Height = r["Height"].ToString();
                }

                /// Set AudioDevice
                if (!r.IsNull("AudioDevice"))
                {
                    // The AudioDevice column fills AudioDeviceID.
                    this.AudioDeviceID = r["AudioDevice"].ToString();
                }

                /// Set AudioLevelMain
                if (!r.IsNull("AudioLevelMain"))
                {
                    this.AudioLevelMain = r["AudioLevelMain"].ToString();
                }

                /// Set AudioLevel2nd
                if (!r.IsNull("AudioLevel2nd"))
                {
                    this.AudioLevel2nd = r["AudioLevel2nd"].ToString();
                }

                /// Set Logging
                if (!r.IsNull("Logging"))
                {
                    this.Logging = r["Logging"].ToString();
                }

                /// Set LastHeartbeat
                if (!r.IsNull("LastHeartbeat") && !r.IsNull("ElapsedTime"))
                {
                    TimeSpan diff;
                    DateTime lastheartbeat = Convert.ToDateTime(r["LastHeartbeat"]);
                    this.LastHeartbeat = lastheartbeat;
                    // The value goes through ToString before conversion, so an integer or integer
                    // text converts, but a fractional value such as 1.5 becomes "1.5" and throws
                    // FormatException.
                    int ElapsedTime = Convert.ToInt32(r["ElapsedTime"].ToString());

                    // The heartbeat minus itself shifted back by ElapsedTime minutes gives exactly
                    // ElapsedTime minutes. For example, 75 gives a span of 1 hour 15 minutes and
                    // Time "01:15".
                    diff = lastheartbeat.Subtract(lastheartbeat.AddMinutes(ElapsedTime * -1));

                    // Whole hours include whole days: 1500 minutes (25 hours) shows as 25:00.
                    // Negative spans give text such as 0-5.
                    this.Time = padZero(((int)diff.TotalHours).ToString()) + ":" + padZero(diff.Minutes.ToString());
                    // Bands: 0 to 10 minutes gives 1, 11 to 20 gives 2, and over 20 gives 3. For
                    // example, 15 gives 2. A negative ElapsedTime matches no branch and leaves
                    // Status at 0.
                    if (ElapsedTime > -1 && ElapsedTime <= 10)
                    {
                        this.Status = 1;
                    }
                    else if (ElapsedTime > -1 && ElapsedTime <= 20)
                    {
                        this.Status = 2;
                    }
                    else if (ElapsedTime > -1)
                    {
                        this.Status = 3;
                    }
                }

                /// Set Release
                if (!r.IsNull("Release"))
                {
                    this.Release = r["Release"].ToString();
                }

                /// Set ApplicationStage
                if (!r.IsNull("ApplicationStage"))
                {
                    this.Stage = r["ApplicationStage"].ToString();
                }

                /// Set IPAddress
                if (!r.IsNull("IPAddress"))
                {
                    // This writes the field directly, which has the same effect as setting
                    // IPAddress.
                    this._ipAddress = r["IPAddress"].ToString();
                }

                /// Set 2nd monitor
                if (!r.IsNull("AutoDisplayOn2"))
                {
                    // Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text
                    // "True"/"False"; other text throws FormatException.
                    this.Is2ndMonitor = Convert.ToBoolean(r["AutoDisplayOn2"]);
                }

                /// Set Screen control
                if (!r.IsNull("ScreenControl"))
                {
                    this.IsScreenControl = Convert.ToBoolean(r["ScreenControl"]);
                }

                #endregion Set Properties
            }
            catch
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        #endregion Constructors


        /// <summary>
        /// Members are serialized under their property names. LocationID and ChannelID are filled
        /// only through their setters.
        /// </summary>
        [DataMember]
        public int MachineApplicationID
        {
            get { return _machineApplicationId; }
            set { _machineApplicationId = value; }
        }

        [DataMember]
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        [DataMember]
        public int LocationID
        {
            get { return _locationId; }
            set { _locationId = value; }
        }

        [DataMember]
        public string PCName
        {
            get { return _pcName; }
            set { _pcName = value; }
        }

        [DataMember]
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [DataMember]
        public DateTime LastHeartbeat
        {
            // Unless the heartbeat columns were both present, this returns the field initializer's
            // value.
            get { return _lastheartbeat; }
            set { _lastheartbeat = value; }
        }

        [DataMember]
        public string Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        [DataMember]
        public int ChannelID
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        [DataMember]
        public string Release
        {
            get { return _release; }
            set { _release = value; }
        }

        /// <summary>
        /// Gets or sets the Status. 
        /// </summary>
        [DataMember]
        public int Status
        {
            // 0 means no status was computed: a heartbeat column was null or the elapsed time was
            // negative. Otherwise the value is 1 to 3.
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the Player. 
        /// </summary>
        [DataMember]
        public string Player
        {
            get { return _player; }
            set { _player = value; }
        }

        /// <summary>
        /// Gets or sets the XPos. 
        /// </summary>
        [DataMember]
        public string XPos
        {
            get { return _xPos; }
            set { _xPos = value; }
        }

        /// <summary>
        /// Gets or sets the YPos. 
        /// </summary>
        [DataMember]
        public string YPos
        {
            get { return _yPos; }
            set { _yPos = value; }
        }

        /// <summary>
        /// Gets or sets the Width. 
        /// </summary>
        [DataMember]
        public string Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Gets or sets the Height. 
        /// </summary>
        [DataMember]
        public string Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Gets or sets the Stage. 
        /// </summary>
        [DataMember]
        public string Stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        /// <summary>
        /// Gets or sets the AudioDeviceId. 
        /// </summary>
        [DataMember]
        public string AudioDeviceID
        {
            get { return _audioDeviceId; }
            set { _audioDeviceId = value; }
        }

        /// <summary>
        /// Gets or sets the AudioLevelMain. 
        /// </summary>
        [DataMember]
        public string AudioLevelMain
        {
            get { return _audioLevelMain; }
            set { _audioLevelMain = value; }
        }

        /// <summary>
        /// Gets or sets the AudioLevel2nd. 
        /// </summary>
        [DataMember]
        public string AudioLevel2nd
        {
            get { return _audioLevel2nd; }
            set { _audioLevel2nd = value; }
        }

        /// <summary>
        /// Gets or sets the Loggin. 
        /// </summary>
        [DataMember]
        public string Logging
        {
            get { return _loggin; }
            set { _loggin = value; }
        }

        /// <summary>
        /// Gets or sets IPAddress
        /// </summary>
        [DataMember]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// Gets or sets the Is2ndMonitor
        /// </summary>
        [DataMember]
        public bool Is2ndMonitor
        {
            get { return _is2ndMonitor; }
            set { _is2ndMonitor = value; }
        }

        /// <summary>
        /// Gets or sets the IsScreenControl
        /// </summary>
        [DataMember]
        public bool IsScreenControl
        {
            get { return _isScreenControl; }
            set { _isScreenControl = value; }
        }

        #region Private members

        /// <summary>
        /// Adds '0' if the string legnth is less than 2 
        /// </summary>
        /// <param name="val">The string to process.</param>
        /// <returns>The processed string.</returns>
        private string padZero(string val)
        {
            try
            {
                // Only one-character text is padded: "5" becomes "05", "" becomes "0", while "-5"
                // and "123" are returned as they are. A null value throws NullReferenceException
                // here.
                if (val.Length < 2)
                {
                    return "0" + val;
                }
                else
                {
                    return val;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Instance field initializers run before the constructor body, so this local-time value,
        /// fifty years before construction, stays only when no heartbeat is read from the row.
        /// </summary>
        DateTime _lastheartbeat = DateTime.Now.AddYears(-50);
        #endregion Private members
    }
}
