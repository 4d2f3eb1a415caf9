/*
 * Holds one page or account under a SocialAccount: its ID, name, category, page access token,
 * picture URL and account type. Without [DataContract], all public properties serialize.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class SocialAccountDetails
    {
        [DataMember]
        public string PageID { get; set; }

        [DataMember]
        public string PageName { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string PageAccessToken { get; set; }

        [DataMember]
        public string PictureURL { get; set; }

        [DataMember]
        public string AccountType { get; set; }
    }
}
