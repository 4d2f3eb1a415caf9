
/*
 * Holds one sales statistics row for display, with every field, including Year and
 * ReportedDaysAgo, typed as string.
 */
namespace Garvevio.Data.DataTransferObjects
{
	/// <summary>
	/// Fields have no Order, so the data contract serializer writes them alphabetically by name.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class SalesStatisticsDTO
	{
		[System.Runtime.Serialization.DataMember()]
		public string CustomerName { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Location { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string MachineName { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string PlayerModel { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string PlayerBrand { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Platform { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Software { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string SOOrderID { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Country { get; set; }
		/// <summary>
		/// Because ReportedDaysAgo, Period and Year are strings, sorting them compares text: "10"
		/// sorts before "9", so numeric order needs parsing first.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string ReportedDaysAgo { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Period { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Year { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Stage { get; set; }
	}
}
