/*
 * Builds a lookup row partitioned by lookup type, with a row key that pairs the lookup's Guid with
 * its customer's Guid.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesLookupEntity : TableEntity
	{
		public Guid Id { get; set; }
		public int Sno { get; set; }
		public string LookupType { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public Guid CustomerId { get; set; }
		public ServicesLookupEntity()
		{

		}
		public ServicesLookupEntity(LookupsDTO dto)
		{
			// The generated Guid is written back into the caller's dto, so the caller sees the
			// same ID that the row uses.
			if (dto.GuidId == Guid.Empty)
				dto.GuidId = Guid.NewGuid();
			PartitionKey = dto.LookupType;
			// Within one lookup type, the same lookup Guid under two different customers gives two
			// distinct rows.
			RowKey = $"{dto.GuidId}_@@_{dto.CustomerGuidId}";
			Id = dto.GuidId;
			Sno = dto.Sno;
			LookupType = dto.LookupType;
			Name = dto.Name;
			Description = dto.Description;
			CustomerId = dto.CustomerGuidId;
		}
	}
	[Serializable]
	public class ServicesLookupEntityMetadata
	{
		#region DB Management Properties
		public DateTime CreatedAt { get; set; }
		public int CreatedBy { get; set; }
		public DateTime ModifiedAt { get; set; }
		public int ModifiedBy { get; set; }
		#endregion
	}
}
