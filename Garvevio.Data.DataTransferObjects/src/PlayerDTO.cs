/*
 * Declares the flat data contract for one player's settings and identity as exchanged over WCF,
 * with no logic of its own. Each public auto-property marked DataMember is written and read by the
 * DataContractSerializer under its own property name. Nullable members such as
 * MachineApplicationID, MachineID, AudioLevel, DepartmentID, OPDeviceID and DeliveryDate can
 * travel as nil, while plain int and bool members always carry a value and default to 0 or false.
 * Values are set by whoever builds or receives the object, and nothing here checks them.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	/// <summary>
	/// Serializable allows binary serialization of all fields, while the DataContract attribute
	/// limits WCF output to the DataMember properties under the given contract name and XML
	/// namespace.
	/// </summary>
	[Serializable]
	[DataContract(Name = "PlayerDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
	public class PlayerDTO
	{
		/// <summary>
		/// Without an explicit Name on DataMember, the wire element name is the exact property
		/// name, so renaming a property changes the contract for every client.
		/// </summary>
		[DataMember]
		public int MachineApplicationPlayerID { get; set; }

		[DataMember]
		public Nullable<int> MachineApplicationID { get; set; }

		[DataMember]
		public int ApplicationID { get; set; }

		[DataMember]
		public Nullable<int> MachineID { get; set; }

		[DataMember]
		public string MachineName { get; set; }

		[DataMember]
		public int LocationID { get; set; }

		[DataMember]
		public int ChannelID { get; set; }

		[DataMember]
		public string AudioDevice { get; set; }

		[DataMember]
		public string Model { get; set; }

		[DataMember]
		public bool IsAlert { get; set; }

		[DataMember]
		public Nullable<int> AudioLevel { get; set; }

		[DataMember]
		public int PositionX { get; set; }

		[DataMember]
		public int PositionY { get; set; }

		[DataMember]
		public int PositionW { get; set; }

		[DataMember]
		public int PositionH { get; set; }

		[DataMember]
		public bool IsAutoPosition { get; set; }

		[DataMember]
		public bool IsHDMusicChannel { get; set; }

		[DataMember]
		public bool IsScreenControl { get; set; }

		[DataMember]
		public bool IsAdminOnMainMonitor { get; set; }

		[DataMember]
		public int PlayerStage { get; set; }

		[DataMember]
		public string PlayerName { get; set; }

		[DataMember]
		public string PlayerColor { get; set; }

		[DataMember]
		public MusicSourceType MusicSource { get; set; }

		[DataMember]
		public int DisplayOptionType { get; set; }

		[DataMember]
		public int RatingLimit { get; set; }

		[DataMember]
		public bool AllowStream { get; set; }

		[DataMember]
		public bool AllowVideo { get; set; }

		[DataMember]
		public string MonitorDisplay { get; set; }

		[DataMember]
		public string Source { get; set; }

		[DataMember]
		public bool AutoDownload { get; set; }

		[DataMember]
		public int AutoDownloadRating { get; set; }

		[DataMember]
		public bool AutoDownloadMusic { get; set; }

		[DataMember]
		public bool AutoDownloadMusicVideo { get; set; }

		[DataMember]
		public bool ItemsAddToPlaylist { get; set; }

		[DataMember]
		public bool ItemsAddToPlaylistMusic { get; set; }

		[DataMember]
		public bool ItemsAddToPlaylistMusicVideo { get; set; }

		[DataMember]
		public bool IsMainVolumeControl { get; set; }

		[DataMember]
		public bool IsScheduleEnabled { get; set; }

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
		public string SoftwareVersion { get; set; }

		[DataMember]
		public int WakeUpTimer { get; set; }

		[DataMember]
		public bool IsRemoteControl { get; set; }

		[DataMember]
		public bool IsPixelShift { get; set; }

		/// <summary>
		/// The lowercase name is part of the wire contract as written, so clients must match its
		/// casing.
		/// </summary>
		[DataMember]
		public string playerThumb { get; set; }

		/// <summary>
		/// The DataContractSerializer writes a byte array as one base64 element, so a large logo
		/// enlarges every player message.
		/// </summary>
		[DataMember]
		public byte[] logo { get; set; }

		[DataMember]
		public string InputPort { get; set; }

		[DataMember]
		public string Brand { get; set; }

		[DataMember]
		public bool IsDeliveryDate { get; set; }

		[DataMember]
		public bool IsDelliveryDateMandatory { get; set; }

		/// <summary>
		/// DateTime? lets the date be absent. IsDeliveryDate and IsDelliveryDateMandatory are
		/// separate flags and are not tied to this value by any code here.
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
		public int LicenceType { get; set; }

		[DataMember]
		public string LicenceUserName { get; set; }

		[DataMember]
		public string LicencePassword { get; set; }

		[DataMember]
		public string ReserveChannels { get; set; }

		[DataMember]
		public Nullable<int> DepartmentID { get; set; }

		[DataMember]
		public bool IsExplicitContent { get; set; }

		[DataMember]
		public bool IsPowerSwitch { get; set; }

		[DataMember]
		public int ScreensaverTimeout { get; set; }

		[DataMember]
		public int? OPDeviceID { get; set; }

		[DataMember]
		public string PowerSwitchNumber { get; set; }
		
		[DataMember]
		public bool IsScreenSaver { get; set; }

		[DataMember]
		public string DoorsignType { get; set; }

		[DataMember]
		public string TypeOfPlayer { get; set; }

		[DataMember]
		public bool IsChannelChange { get; set; }

		[DataMember]
		public int OMNIWallID { get; set; }

		[DataMember]
		public string OMNIWallPosition { get; set; }

		[DataMember]
		public string ExceptionMessage { get; set; }

		[DataMember]
		public string SyncGroupID { get; set; }

		[DataMember]
		public string OrderID { get; set; }
	}
}
