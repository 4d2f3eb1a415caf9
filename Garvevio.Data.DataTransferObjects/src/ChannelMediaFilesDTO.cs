/*
 * Carries one media file entry over the service contract: a media id, file name, media type as
 * text and as id, and a channel id and name. Fields and properties pair one to one with no logic
 * between them.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "ChannelMediaFilesDTO")]
    public class ChannelMediaFilesDTO
    {
        private int mediaId;
        private string fileName;
        private string mediaType;
        private int mediaTypeId;
        private int channelId;
        private string channelName;

        /// <summary>
        /// Each member is IsRequired, so DataContractSerializer throws a SerializationException if
        /// an incoming message omits any of the six; Order fixes the element sequence 1 to 6, and
        /// renumbering changes it for existing peers.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int MediaId
        {
            get { return mediaId; }
            set { mediaId = value; }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public string MediaType
        {
            get { return mediaType; }
            set { mediaType = value; }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public int MediaTypeId
        {
            get { return mediaTypeId; }
            set { mediaTypeId = value; }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public int ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }

    }
}
