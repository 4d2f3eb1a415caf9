/*
 * Carries one app permission record across a data-contract boundary: a location, a linked calendar
 * type, flags for the kind of grant, the scope text and token details. It also has ErrorMessage,
 * so failure can be reported in the same object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
	[DataContract]
	public class AppPermissionDTO
	{
		[DataMember]
		public int AppPermissionID { get; set; }

		[DataMember]
		public CalendarTypes LinkedType { get; set; }

		[DataMember]
		public int LocationID { get; set; }

		[DataMember]
		public bool IsUser { get; set; }

		[DataMember]
		public bool IsGroup { get; set; }

		[DataMember]
		public bool IsPowerBI { get; set; }

		[DataMember]
		public bool IsApp { get; set; }

		[DataMember]
		public string GrantScope { get; set; }

		/// <summary>
		/// Nullable, so an absent updater stays distinct from user ID 0.
		/// </summary>
		[DataMember]
		public int? UpdatedBy { get; set; }

		[DataMember]
		public List<TokenDataDTO> TokenInfo { get; set; }

		/// <summary>
		/// Held as one string, so the serializer writes it as plain text, not as a nested object.
		/// </summary>
		[DataMember]
		public string RoleGroupMapperJSON { get; set; }

		[DataMember]
		public string ErrorMessage { get; set; }

		[DataMember]
		public bool IsOMNICast { get; set; }

		[DataMember]
		public bool IsAddUserToOMNICastRole { get; set; }
	}
}
