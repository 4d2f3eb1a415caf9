/*
 * Describes one media file paired with a YouTube video id: media id, title, description, file name
 * and path, plus a nested YoutubeAuthDTO. All members are plain auto-properties under a default
 * data contract name.
 */
using System.Runtime.Serialization;
using Garvevio;
using System.Data.SqlTypes;
namespace Garvevio.Data.DataTransferObjects
{
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class YoutubeMediaFileDTO 
    {
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MediaID { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilePath { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoID { get; set; }

        /// <summary>
        /// Authentication is written inline as a nested contract. When it is null it goes out as a
        /// nil element and deserializes back to null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public YoutubeAuthDTO Authentication { get; set; }
    }
}
