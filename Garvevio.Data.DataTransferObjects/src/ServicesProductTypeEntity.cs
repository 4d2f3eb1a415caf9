/*
 * Table-storage row holding a product type's ID and name; the parameterless constructor serves the
 * table client's reads.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesProductTypeEntity : TableEntity
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public ServicesProductTypeEntity() { }
		public ServicesProductTypeEntity(ServicesProductTypeDTO dto)
		{
		}
	}
}
