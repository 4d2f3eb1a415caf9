/*
 * Links a video wall record to a channel by ID and holds its configuration as an unparsed string.
 * No Namespace is given, so the default contract namespace applies.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ChannelVideoWall
    {
        [DataMember]
        public int VideoWallID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public string WallConfig { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public int UpdatedBy { get; set; }
    }
}
