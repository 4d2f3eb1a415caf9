/*
 * Table-storage row holding a distributor's ID and name; the parameterless constructor serves the
 * table client's reads.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesDistributorEntity : TableEntity
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public ServicesDistributorEntity() { }
		public ServicesDistributorEntity(ServicesDistributorDTO dto)
		{
		}
	}
}
