/*
 * Carries one social media post for display: the author's identity and thumbnail, the post time,
 * caption and title, and image URLs at three sizes plus any extra images. It also holds the token
 * used to fetch the post and engagement counts for the post and its author.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class SocialDTO
    {
        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string UserFullName { get; set; }

        [DataMember]
        public string UserProfileThumbnail { get; set; }

        /// <summary>
        /// PostTime is a nullable DateTime while CreatedAt is a String, so the two are filled and
        /// read independently.
        /// </summary>
        [DataMember]
        public DateTime? PostTime { get; set; }

        [DataMember]
        public String CreatedAt { get; set; }

        [DataMember]
        public string PostCaption { get; set; }

        [DataMember]
        public string PostThumbURL { get; set; }

        [DataMember]
        public string PostStandardURL { get; set; }

        [DataMember]
        public string PostLowURL { get; set; }

        [DataMember]
        public string PostTitle { get; set; }

        /// <summary>
        /// Nested SocialTokenDTO holding the credentials the post was read with.
        /// </summary>
        [DataMember]
        public SocialTokenDTO Token { get; set; }

        [DataMember]
        public List<PostImagesDTO> PostImages { get; set; }

        /// <summary>
        /// The counts are ints and stay 0 when the member is absent from incoming data.
        /// </summary>
        [DataMember]
        public int FavoriteCount { get; set; }

        [DataMember]
        public int RetweetCount { get; set; }

        [DataMember]
        public int UserFavouritesCount { get; set; }

        [DataMember]
        public int FollowersCount { get; set; }

        [DataMember]
        public int FriendsCount { get; set; }

        [DataMember]
        public int ListedCount { get; set; }

        [DataMember]
        public int LikesCount { get; set; }

        [DataMember]
        public int CommentsCount { get; set; }

        [DataMember]
        public int SharesCount { get; set; }

        [DataMember]
        public int StatusesCount { get; set; }
    }
}
