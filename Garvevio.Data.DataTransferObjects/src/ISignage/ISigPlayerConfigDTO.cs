/*
 * Player configuration shipped as one flat data contract: the channel to play, the flags for
 * whether the player sends its log, status and position to the server, touch and full-screen
 * flags, and text settings tied to an RSS id and URL. The text members are plain ints and strings,
 * so the valid ranges for speed, position, colour and size are left to the producer and the
 * player.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract(Namespace = "")]
    public class ISigPlayerConfigDTO
    {
        [DataMember]
        public int PlayerConfigurationId { get; set; }

        [DataMember]
        public bool RemoteConfiguration { get; set; }
        
        [DataMember]
        public int ChannelId { get; set; }

        [DataMember]
        public bool ServerSendLog { get; set; }

        [DataMember]
        public bool ServerSendStatus { get; set; }

        [DataMember]
        public bool ServerSendPosition { get; set; }

        [DataMember]
        public bool TouchEnable { get; set; }

        [DataMember]
        public bool FullScreenStretch { get; set; }

        [DataMember]
        public bool TextEnable { get; set; }

        [DataMember]
        public int TextRssId { get; set; }

        [DataMember]
        public string TextRssUrl { get; set; }

        [DataMember]
        public int TextSpeed { get; set; }

        [DataMember]
        public int TextPosition { get; set; }

        /// <summary>
        /// Colours are ints rather than strings, so their encoding is whatever the producer and the
        /// player agree on.
        /// </summary>
        [DataMember]
        public int TextColor { get; set; }

        [DataMember]
        public int TextBGColor { get; set; }


        [DataMember]
        public int TextSize { get; set; }
    }
}
