/*
 * Table-storage row for a priced service item. It links by Guid to its product, vendor, brand,
 * model, distributor, product type and price type, and holds cost in, margin, cost out, currency
 * and description.
 */
using Microsoft.WindowsAzure.Storage.Table;
using System;

namespace Garvevio.Data.DataTransferObjects
{
	public class ServicesItemEntity : TableEntity
	{
		public Guid Id { get; set; }
		public Guid ProductID { get; set; }
		public Guid VendorID { get; set; }
		public Guid BrandID { get; set; }
		public Guid ModelID { get; set; }
		public Guid DistributorID { get; set; }
		public Guid ProductTypeID { get; set; }
		public Guid PriceTypeID { get; set; }
		public double CostIn { get; set; }
		public double Margin { get; set; }
		public bool IsPercent { get; set; }
		public double CostOut { get; set; }
		public bool IsCalcEnable { get; set; }
		public string Currency { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// The date is nullable, so an item may be stored without one.
		/// </summary>
		public DateTime? Date { get; set; }
		public string CreatedBy { get; set; }
		public ServicesItemEntity() { }
		public ServicesItemEntity(ServicesItemDTO dto)
		{
		}
	}
}
