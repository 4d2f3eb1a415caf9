/*
 * Gathers the settings of one player application into a single flat data contract. These cover
 * identity and channel assignment, file-type lists and playback options, screen position and size,
 * side and bottom panel layout with embedded background images, and screensaver, licensing, power,
 * touch and sync values. Every property is an auto-property with no logic, so the object only
 * carries values and checks nothing. The properties from ApplicationId through ChannelFor are data
 * members. The CiC and Primary position properties at the end are unmarked and do not cross a
 * data-contract boundary.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "PlayerConfig1", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class PlayerConfig1
    {
        /// <summary>
        /// Data-contract member names default to the property names, so renaming any DataMember
        /// property here changes the wire contract unless an explicit Name is given.
        /// </summary>
        [DataMemberAttribute] public int ApplicationId { get; set; }
        [DataMemberAttribute] public int MachineApplicationId { get; set; }
        [DataMemberAttribute] public int ChannelId { get; set; }
        [DataMemberAttribute] public string ChannelName { get; set; }
        [DataMemberAttribute] public int LocationID { get; set; }
        [DataMemberAttribute] public int TypeID { get; set; }
        [DataMemberAttribute] public string Name { get; set; }
        [DataMemberAttribute] public string Description { get; set; }
        [DataMemberAttribute] public string UID { get; set; }
        [DataMemberAttribute] public string Title { get; set; }
        [DataMemberAttribute] public string PlayerId { get; set; }
        /// <summary>
        /// Most settings from WebTiming to CSVersion are plain strings, so this class enforces no
        /// format or range on them; parsing and validation fall to the code that reads them.
        /// </summary>
        [DataMemberAttribute] public string WebTiming { get; set; }
        [DataMemberAttribute] public string Imagetypes { get; set; }
        [DataMemberAttribute] public string AudioTypes { get; set; }
        [DataMemberAttribute] public string MovieTypes { get; set; }
        [DataMemberAttribute] public string GeneralTypes { get; set; }
        [DataMemberAttribute] public string PlChangeMode { get; set; }
        [DataMemberAttribute] public string AutoAudioFade { get; set; }
        [DataMemberAttribute] public string VideoPreload { get; set; }
        [DataMemberAttribute] public string Logging { get; set; }
        [DataMemberAttribute] public string LogDebug { get; set; }
        [DataMemberAttribute] public string StatusReport { get; set; }
        [DataMemberAttribute] public string AutoAudioReport { get; set; }
        [DataMemberAttribute] public string BackgroundColor { get; set; }
        [DataMemberAttribute] public string BackgroundSrc { get; set; }
        /// <summary>
        /// Position and size are strings here, unlike the double SidePanelWidth and
        /// BottomPanelHeight and the int ChannelTarget dimensions, so moving values between them
        /// needs explicit parsing.
        /// </summary>
        [DataMemberAttribute] public string PositionX { get; set; }
        [DataMemberAttribute] public string PositionY { get; set; }
        [DataMemberAttribute] public string PositionW { get; set; }
        [DataMemberAttribute] public string PositionH { get; set; }
        [DataMemberAttribute] public string PlayList { get; set; }
        [DataMemberAttribute] public string AutoAudioList { get; set; }
        [DataMemberAttribute] public string PlayListID { get; set; }
        [DataMemberAttribute] public string Audiolevel { get; set; }
        [DataMemberAttribute] public string AutoaudioLevel { get; set; }
        [DataMemberAttribute] public string Balance { get; set; }
        [DataMemberAttribute] public string AutoBalance { get; set; }
        [DataMemberAttribute] public string RandomPlay { get; set; }
        [DataMemberAttribute] public string AudioDevice { get; set; }
        [DataMemberAttribute] public string Audio { get; set; }
        [DataMemberAttribute] public string TypeOfPlayer { get; set; }
        [DataMemberAttribute] public string DMDirectory { get; set; }
        [DataMemberAttribute] public string ApplicationStage { get; set; }
        [DataMemberAttribute] public string LastFilePlayed { get; set; }
        [DataMemberAttribute] public string CSVersion { get; set; }
        [DataMemberAttribute] public bool AutoDisplayOn2 { get; set; }
        [DataMemberAttribute] public bool ScreenControl { get; set; }
        [DataMemberAttribute] public int Port { get; set; }
        [DataMemberAttribute] public string Password { get; set; }
        [DataMemberAttribute] public int StretchMode { get; set; }
        [DataMemberAttribute] public bool MainContentIsReduced { get; set; }
        [DataMemberAttribute] public bool IsSidePanel { get; set; }
        [DataMemberAttribute] public string SidePanelType { get; set; }
        [DataMemberAttribute] public string SidePanelBGColor { get; set; }
        [DataMemberAttribute] public bool SidePanelIsBGImage { get; set; }
        [DataMemberAttribute] public bool SidePanelIsTransparent { get; set; }
        [DataMemberAttribute] public string SidePanelBGImageTitle { get; set; }
        /// <summary>
        /// Background images travel as raw byte arrays inside the message, so a large image
        /// enlarges every transfer of this configuration; the value stays null when nothing is
        /// assigned.
        /// </summary>
        [DataMemberAttribute] public byte[] SidePanelBGImage { get; set; }
        [DataMemberAttribute] public string SidePanelRss { get; set; }
        [DataMemberAttribute] public double SidePanelWidth { get; set; }
        [DataMemberAttribute] public bool IsBottomPanel { get; set; }
        [DataMemberAttribute] public string BottomPanelType { get; set; }
        [DataMemberAttribute] public string BottomPanelBGColor { get; set; }
        [DataMemberAttribute] public bool BottomPanelIsTransparent { get; set; }
        [DataMemberAttribute] public bool BottomPanelIsBGImage { get; set; }
        [DataMemberAttribute] public string BottomPanelBGImageTitle { get; set; }
        [DataMemberAttribute] public byte[] BottomPanelBGImage { get; set; }
        [DataMemberAttribute] public double BottomPanelHeight { get; set; }
        [DataMemberAttribute] public bool SidePanelShowImage { get; set; }
        [DataMemberAttribute] public bool IsDownloadInServiceHours { get; set; }
        [DataMemberAttribute] public bool IsAllowStreaming { get; set; }
        [DataMemberAttribute] public string ProductionSince { get; set; }
        [DataMemberAttribute] public int WakeUpTimer { get; set; }
        [DataMemberAttribute] public bool IsChannelProtected { get; set; }
        [DataMemberAttribute] public bool ChannelOrientation { get; set; }
        [DataMemberAttribute] public string InputPort { get; set; }
        [DataMemberAttribute] public bool IsScreenSaver { get; set; }
        [DataMemberAttribute] public int SSDelay { get; set; }
        [DataMemberAttribute] public string SSOverlayText { get; set; }
        /// <summary>
        /// These extra channel IDs default to 0 when not set, and this class does not tell that
        /// apart from a real ID of 0.
        /// </summary>
        [DataMemberAttribute] public int SSChannelId { get; set; }
        [DataMemberAttribute] public int MusicChannelId { get; set; }
        [DataMemberAttribute] public int BGChannelId { get; set; }
        [DataMemberAttribute] public bool IsRemoteControl { get; set; }
        [DataMemberAttribute] public bool IsMobileReport { get; set; }
        [DataMemberAttribute] public bool IsMobilePassword { get; set; }
        [DataMemberAttribute] public int LicenceType { get; set; }
        [DataMemberAttribute] public string LicenceUserName { get; set; }
        [DataMemberAttribute] public string LicencePassword { get; set; }
        [DataMemberAttribute] public string ReserveChannels { get; set; }
        [DataMemberAttribute] public bool IsExplicitContent { get; set; }
        [DataMemberAttribute] public string ContentType { get; set; }
        [DataMemberAttribute] public bool IsPowerSwitch { get; set; }
        [DataMemberAttribute] public string PowerSwitchNumber { get; set; }
        [DataMemberAttribute] public int ScreensaverTimeout { get; set; }
        [DataMemberAttribute] public bool IsTouch { get; set; }
        /// <summary>
        /// SyncGroupID is a long, unlike the int identifiers above, so values beyond int range fit
        /// here but overflow if copied into an int.
        /// </summary>
        [DataMemberAttribute] public long SyncGroupID { get; set; }
        [DataMemberAttribute] public PlayerFamily PlayerFamily { get; set; }

        [DataMemberAttribute] public int ChannelTargetHeight { get; set; }
        [DataMemberAttribute] public int ChannelTargetWidth { get; set; }
        [DataMemberAttribute] public string ChannelFor { get; set; }


        /// <summary>
        /// From here to the end no property has DataMember, so under the DataContract attribute
        /// none of them is serialized. A receiver gets 0, false or null for every CiC and Primary
        /// value, whatever the sender set. They remain part of [Serializable] binary serialization
        /// through their backing fields.
        /// </summary>
        public int CiCChannelPlayblockID { get; set; }
        public bool IsCiCChannelPortrait { get; set; }
        public bool IsCiCUseMediaFromPlayBlock { get; set; }
        public int CiCWidgetID { get; set; }
        public int CiCWidgetPlayblockID { get; set; }
        /// <summary>
        /// The CiC widget's maximum size, scale and offset are doubles, while the pre-scale width
        /// and height below are strings, so converting between them needs parsing.
        /// </summary>
        public double CiCWidgetMaxWidth { get; set; }
        public double CiCWidgetMaxHeight { get; set; }
        public double CiCWidgetScaleX { get; set; }
        public double CiCWidgetScaleY { get; set; }
        public double CiCWidgetX { get; set; }
        public double CiCWidgetY { get; set; }
        public string CiCPositionWBeforeScaled { get; set; }
        public string CiCPositionHBeforeScaled { get; set; }

        /// <summary>
        /// These four strings have the same shape as PositionX to PositionH, but being unmarked
        /// they never cross a data-contract boundary, so any copying between the two sets is left
        /// to calling code.
        /// </summary>
        public string PrimaryPositionX { get; set; }
        public string PrimaryPositionY { get; set; }
        public string PrimaryPositionW { get; set; }
        public string PrimaryPositionH { get; set; }

    }
}
