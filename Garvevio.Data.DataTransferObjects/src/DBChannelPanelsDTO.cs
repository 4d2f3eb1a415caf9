/*
 * Describes a channel's side and bottom panel layout for a WCF data contract. Each panel has
 * parallel members for type, background colour, transparency, background image and image title,
 * alongside size, RSS, weather and play block identifiers. There is no logic and no extension
 * data, so members from a newer contract are discarded.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DBChannelPanelsDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class DBChannelPanelsDTO
    {
        [DataMember]
        public int ChannelId { get; set; }

        [DataMember]
        public bool MainContentIsReduced { get; set; }

        [DataMember]
        public bool IsSidePanel { get; set; }

        [DataMember]
        public string SidePanelType { get; set; }

        [DataMember]
        public string SidePanelBGColor { get; set; }

        [DataMember]
        public bool SidePanelIsTransparent { get; set; }

        [DataMember]
        public string SidePanelBGImageTitle { get; set; }

        /// <summary>
        /// This flag is separate from the SidePanelBGImage bytes, and nothing here ties the flag to
        /// whether the array is present; the bottom panel pair works the same way.
        /// </summary>
        [DataMember]
        public bool SidePanelIsBGImage { get; set; }

        /// <summary>
        /// The data contract serializer writes a byte array as one base64 element, so a large image
        /// enlarges every message that carries this object, and a null array is sent as a nil
        /// element.
        /// </summary>
        [DataMember]
        public byte[] SidePanelBGImage { get; set; }

        [DataMember]
        public string SidePanelRss { get; set; }

        [DataMember]
        public bool IsBottomPanel { get; set; }

        [DataMember]
        public string BottomPanelType { get; set; }

        [DataMember]
        public string BottomPanelBGColor { get; set; }

        [DataMember]
        public bool BottomPanelIsTransparent { get; set; }

        [DataMember]
        public bool BottomPanelIsBGImage { get; set; }

        [DataMember]
        public string BottomPanelBGImageTitle { get; set; }

        [DataMember]
        public byte[] BottomPanelBGImage { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Width and height are doubles, and the class enforces no range or unit on them.
        /// </summary>
        [DataMember]
        public double SidePanelWidth { get; set; }

        [DataMember]
        public double BottomPanelHeight { get; set; }

        [DataMember]
        public bool SidePanelShowImage { get; set; }

        [DataMember]
        public bool IsInternal { get; set; }

        [DataMember]
        public int RssId { get; set; }

        [DataMember]
        public string RSSWidgetID { get; set; }

        [DataMember]
        public string WeatherWidgetID { get; set; }

        [DataMember]
        public int PlayblockID { get; set; }

        [DataMember]
        public int BottomPanelWeatherType { get; set; }

        [DataMember]
        public int UserID { get; set; }

    }
}
