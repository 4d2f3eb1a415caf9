/*
 * Carries one player channel row through the data contract. The DataRow constructor copies a fixed
 * set of columns into private fields, and each property exposes one field as a DataMember whose
 * wire name is the property name. The nullable ints stay null when their column is null. Duration,
 * PlayState and Monitor fall back to 0 or false instead, and PlayerColor keeps its initial value.
 * The parameterless constructor leaves every field at its default, for serializers and for callers
 * that fill the properties themselves.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class CC_PlayerDTO
    {
        private int _macId;
        private int _channelID;
        private string _channelName;
        /// <summary>
        /// Nullable, so a null Audiolevel, AudioDevice or NoOfFiles column stays distinguishable
        /// from a stored 0.
        /// </summary>
        private int? _audioLevel;
        private int? _audioDevice;
        private int? _noOfFiles;
        private double _duration;
        private string _zone;
        private string _audioDeviceName;
        private bool _playState;
        private bool _monitor;

        [DataMember]
        public int MACID
        {
            get { return _macId; }
            set { _macId = value; }
        }

        [DataMember]
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        [DataMember]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        [DataMember]
        public int? AudioLevel
        {
            get { return _audioLevel; }
            set { _audioLevel = value; }
        }

        [DataMember]
        public int? AudioDevice
        {
            get { return _audioDevice; }
            set { _audioDevice = value; }
        }

        [DataMember]
        public int? NoOfFiles
        {
            get { return _noOfFiles; }
            set { _noOfFiles = value; }
        }

        [DataMember]
        public double Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        [DataMember]
        public string Zone
        {
            get { return _zone; }
            set { _zone = value; }
        }

        /// <summary>
        /// Exposes _audioDeviceName, which is filled from the AudioDeviceName column. The wire name
        /// is AudioCard, so renaming this property changes the contract.
        /// </summary>
        [DataMember]
        public string AudioCard
        {
            get { return _audioDeviceName; }
            set { _audioDeviceName = value; }
        }

        [DataMember]
        public bool PlayState
        {
            get { return _playState; }
            set { _playState = value; }
        }

        [DataMember]
        public bool Monitor
        {
            get { return _monitor; }
            set { _monitor = value; }
        }

        /// <summary>
        /// Kept as is when the row's PlayerColor column is null.
        /// </summary>
        private string _playerColor="#662A2A2A";

        [DataMember]
        public string PlayerColor
        {
            get { return _playerColor; }
            set { _playerColor = value; }
        }
        
        public CC_PlayerDTO()
        {

        }

        /// <summary>
        /// Every column read here must exist in the row's table, because both the indexer and
        /// IsNull throw ArgumentException for an unknown name. MachineApplicationsChannelID and
        /// ChannelID must also be non-null, since Convert.ToInt32 throws on DBNull.
        /// </summary>
        public CC_PlayerDTO(DataRow dr)
        {
            _macId = Convert.ToInt32(dr["MachineApplicationsChannelID"]);
            _channelID = Convert.ToInt32(dr["ChannelID"]);
            _channelName = dr["ChannelName"].ToString();
            // A null Zone becomes an empty string here through DBNull's ToString. The guarded read
            // further down assigns it again only for a non-null value.
            _zone = dr["Zone"].ToString();
            if (!dr.IsNull("Audiolevel"))
            {
                _audioLevel = Convert.ToInt32(dr["Audiolevel"]);
            }
            if (!dr.IsNull("AudioDevice"))
            {
                _audioDevice = Convert.ToInt32(dr["AudioDevice"]);
            }
            if (!dr.IsNull("NoOfFiles"))
            {
                _noOfFiles = Convert.ToInt32(dr["NoOfFiles"]);
            }
            if (!dr.IsNull("Duration"))
            {
                _duration = Convert.ToDouble(dr["Duration"]);
            }
            
            if (!dr.IsNull("AudioDeviceName"))
            {
                _audioDeviceName = dr["AudioDeviceName"].ToString();
            }
            if (!dr.IsNull("Zone"))
            {
                _zone = dr["Zone"].ToString();
            }
            if (!dr.IsNull("PlayState"))
            {
                _playState = Convert.ToBoolean(dr["PlayState"]);
            }
            if (!dr.IsNull("IsMonitor"))
            {
                // Compares the text instead of converting the value. A bool true gives "True" and
                // sets the flag, whereas a numeric 1 gives "1" and leaves it false.
                if (dr["IsMonitor"].ToString() == "True")
                {
                    _monitor = true;
                }
                else
                    _monitor = false;
            }
            if (!dr.IsNull("PlayerColor"))
            {
                _playerColor = dr["PlayerColor"].ToString();
            }
        }
    }
}
