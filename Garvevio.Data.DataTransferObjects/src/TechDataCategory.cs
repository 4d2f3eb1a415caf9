/*
 * Groups string constants naming TechData categories; as const values they are copied into calling
 * code at compile time.
 */
namespace Garvevio.Data.DataTransferObjects
{
	// TechData categories
	public class TechDataCategory
	{
		public const string MATERIAL_FILE = "MATERIAL_FILE";

		public const string DP_BID = "DP_BID";

		public const string CUST_SPECIFIC = "CUST_SPECIFIC";

		public const string SERIAL = "SERIAL";

		public const string STOCK = "STOCK";
	}
}
