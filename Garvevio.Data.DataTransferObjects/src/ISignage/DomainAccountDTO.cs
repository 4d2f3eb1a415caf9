/*
 * Describes an account linked to a customer location: user, customer and location IDs, a refresh
 * token, the owner's email, name and country, and flags for user, group and whether the user
 * configured the app.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
	[DataContract]
	public class DomainAccountDTO
	{
		[DataMember]
		public int UserID { get; set; }

		[DataMember]
		public int CustomerID { get; set; }

		[DataMember]
		public int LocationID { get; set; }

		[DataMember]
		public string LocationName { get; set; }

		[DataMember]
		public string RefreshToken { get; set; }

		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Country { get; set; }

		[DataMember]
		public bool IsUser { get; set; }

		[DataMember]
		public bool IsGroup { get; set; }

		[DataMember]
		public bool IsAppConfiguredByUser { get; set; }

		/// <summary>
		/// Typed with the same CalendarTypes enum as AppPermissionDTO.LinkedType.
		/// </summary>
		[DataMember]
		public CalendarTypes SocialMediaType { get; set; }
	}
}
