/*
 * Table-storage row holding a vendor's ID, product type ID, name and creator; the parameterless
 * constructor serves the table client's reads.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesVendorEntity : TableEntity
	{
		public Guid ID { get; set; }
		public Guid ProductTypeID { get; set; }
		public string Name { get; set; }
		public string CreatedBy { get; set; }
		public ServicesVendorEntity() { }
		public ServicesVendorEntity(ServicesVendorDTO dto)
		{
		}
	}
}
