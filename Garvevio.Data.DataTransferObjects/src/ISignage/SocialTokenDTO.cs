/*
 * Holds the credentials for reading a social account: code, redirect URL and access tokens, a
 * long-lived token and a page token, and an auth token, secret and verifier. It also carries the
 * user name and a query made of post type, count, date range and fields.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
	[DataContract]
	public class SocialTokenDTO
	{
		[DataMember]
		public string AuthCode { get; set; }

		[DataMember]
		public string RedirectURL { get; set; }

		[DataMember]
		public string AccessToken { get; set; }

		[DataMember]
		public string LongLiveAccessToken { get; set; }

		[DataMember]
		public string PageAccessToken { get; set; }

		[DataMember]
		public int PostType { get; set; }

		[DataMember]
		public string AccountType { get; set; }

		[DataMember]
		public string AuthToken { get; set; }

		[DataMember]
		public string AuthSecret { get; set; }

		[DataMember]
		public string AuthVerifier { get; set; }

		[DataMember]
		public string AccessTokenSecret { get; set; }

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public int PostCount { get; set; }

		/// <summary>
		/// StartDate and EndDate are nullable, so either can be left unset as null.
		/// </summary>
		[DataMember]
		public DateTime? StartDate { get; set; }

		[DataMember]
		public DateTime? EndDate { get; set; }

		[DataMember]
		public string Fields { get; set; }
	}
}
