/*
 * Identifies a playlist by ID, title and URL; without [DataContract], every public property is
 * serialized.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class FryMusicDTO
    {
        [DataMember]
        public string PlaylistID { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string URL { get; set; }
    }
}
