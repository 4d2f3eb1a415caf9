/*
 * Table-storage row holding a model's ID, brand ID and name; the parameterless constructor serves
 * the table client's reads.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesModelEntity : TableEntity
	{
		public Guid ID { get; set; }
		public Guid BrandID { get; set; }
		public string Name { get; set; }
		public ServicesModelEntity() { }
		public ServicesModelEntity(ServicesModelDTO dto)
		{
		}
	}
}
