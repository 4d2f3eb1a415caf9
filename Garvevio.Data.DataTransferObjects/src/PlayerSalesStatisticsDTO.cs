
/*
 * Flattens one player's sales row for reporting: customer, location and machine identity, player
 * hardware and software, order and licence data, invoice data, and group counts with averages.
 * Attributes use full System.Runtime.Serialization names, which work the same as the short forms
 * used elsewhere.
 */
using System;

namespace Garvevio.Data.DataTransferObjects
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class PlayerSalesStatisticsDTO
	{
		[System.Runtime.Serialization.DataMember()]
		public int CustomerID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string CustomerName { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public int CustomerProfileID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public int LocationID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Location { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public int MachineID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string MachineName { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string PlayerName { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string PlayerModel { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string OS { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Firmware { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string VendorSystem { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string PlayerBrand { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string OSGroup { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string SOOrderID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Country { get; set; }
		/// <summary>
		/// CreatedOn is nullable, and CreatedOnMonth and CreatedOnYear are separate strings;
		/// nothing in the class keeps them consistent with CreatedOn.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public Nullable<System.DateTime> CreatedOn { get; set; }
		/// <summary>
		/// Price and LicenceDuration use decimal, which keeps base-10 values exact, so 0.1 + 0.2 is
		/// exactly 0.3, unlike the double averages below.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public decimal	Price { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public decimal LicenceDuration { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string SOOrderStatus { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string LicenceType { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string CreatedOnMonth { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string CreatedOnYear { get; set; }

		/// <summary>
		/// Counts are int and averages double; no average is derived from a count in this class, so
		/// each must be filled by whoever builds the row.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public int NewGroupCount { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public double NewGroupAvgValue { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public int TotalGroupCount { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public double TotalGroupAvgValue { get; set; }

		/// <summary>
		/// ERPOrderIDs is a single string and IsLinkedTO24SO is a string rather than a bool; their
		/// formats are set outside this class.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string ERPOrderIDs { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string IsLinkedTO24SO { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string PlayerStage { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string InvoiceID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public Nullable<System.DateTime> InvoiceCreatedOn { get; set; }
	}
}
