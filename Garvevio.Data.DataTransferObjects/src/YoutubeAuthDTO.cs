/*
 * Bundles a user id, user name, password, product name and developer key as one data contract.
 * YoutubeMediaFileDTO nests it, so every member, Password and DeveloperKey included, is written
 * wherever a media file is serialized.
 */
using System.Runtime.Serialization;
using Garvevio;
using System.Data.SqlTypes;
namespace Garvevio.Data.DataTransferObjects
{
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class YoutubeAuthDTO 
    {
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeveloperKey { get; set; }
    }
}
