/*
 * Table-storage row holding a service's ID, name, unit count, revenue and currency; callers set
 * its keys.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;
namespace Garvevio.Data.DataTransferObjects
{
	public class ServiceEntity : TableEntity
	{
		public Guid ServiceId { get; set; }
		public string Name { get; set; }
		public int Units { get; set; }
		public double Revenue { get; set; }
		public string Currency { get; set; }
	}
}
