using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// Holds one OAuth token set for a social or calendar account, keyed by SocialType and UserID.
    /// AccessTokenTime is nullable, so a null value means no issue time is known. Freshness checks
    /// must handle null before comparing. SocialType and TokenState are serialized by enum member
    /// name.
    /// </summary>
    [DataContract()]
    public class TokenDataDTO
    {
        /// <summary>
        /// 1.0 Social Type
        /// </summary>
        [DataMember()]
        public SocialMediaType SocialType { get; set; }

        /// <summary>
        /// 2.0 Token State
        /// </summary>
        [DataMember()]
        public TokenStateType TokenState { get; set; }

        /// <summary>
        /// 3.0 Access Token
        /// </summary>
        [DataMember()]
        public string AccessToken { get; set; }

        /// <summary>
        /// 4.0 Refresh Token
        /// </summary>
        [DataMember()]
        public string RefreshToken { get; set; }

        /// <summary>
        /// 5.0 Access Token Time
        /// </summary>
        [DataMember()]
        public DateTime? AccessTokenTime { get; set; }

        /// <summary>
        /// 6.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 7.0 User ID
        /// </summary>
        [DataMember()]
        public int UserID { get; set; }

        /// <summary>
        /// 8.0 Email ID
        /// </summary>
        [DataMember()]
        public string Email { get; set; }

        /// <summary>
        /// 9.0 Redirect URL
        /// </summary>
        [DataMember()]
        public string RedirectURL { get; set; }
    }
}
