/*
 * Table-storage row holding a brand's ID, vendor ID and name; the parameterless constructor serves
 * the table client's reads.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesBrandEntity : TableEntity
	{
		public Guid ID { get; set; }
		public Guid VendorID { get; set; }
		public string Name { get; set; }
		public ServicesBrandEntity() { }
		public ServicesBrandEntity(ServicesBrandDTO dto)
		{
		}
	}
}
