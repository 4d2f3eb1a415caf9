/*
 * Groups a social user's ID, name and thumbnail with the pages or accounts they hold as
 * SocialAccountDetails; without [DataContract], all public properties serialize.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class SocialAccount
    {
        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string UserProfileThumbnail { get; set; }

        [DataMember]
        public List<SocialAccountDetails> Accounts { get; set; }
    }
}
