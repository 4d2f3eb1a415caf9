/*
 * Maps a group, by key, name and description, to a role and a location. It also carries an access
 * flag, a customer mapper ID, and a linked group key and name.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
	[DataContract]
	public class RoleGroupMapper
	{
		[DataMember]
		public int RoleGroupID { get; set; }

		[DataMember]
		public string GroupKey { get; set; }

		[DataMember]
		public string GroupName { get; set; }

		[DataMember]
		public string GroupDescription { get; set; }

		[DataMember]
		public int RoleID { get; set; }

		[DataMember]
		public bool HaveAcessToOMNI { get; set; }

		[DataMember]
		public int LocationID { get; set; }

		[DataMember]
		public int CustomerGroupMapperID { get; set; }

		[DataMember]
		public string LinkedGroupKey { get; set; }

		[DataMember]
		public string OMNIGroupName { get; set; }

		/// <summary>
		/// A plain int here, unlike the nullable UpdatedBy in AppPermissionDTO, so an unset value
		/// reads as 0.
		/// </summary>
		[DataMember]
		public int UpdatedBy { get; set; }
	}
}
