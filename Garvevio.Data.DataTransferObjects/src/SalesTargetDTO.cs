
/*
 * Carries a sales target for one year: the year target, average licence cost and active trial
 * target as decimal, plus the updating user's id.
 */
namespace Garvevio.Data.DataTransferObjects
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class SalesTargetDTO
	{
		[System.Runtime.Serialization.DataMember()]
		public int Year { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public decimal YearTarget { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public decimal AverageLicenceCost { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public decimal ActiveTrialTarget { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public int UpdatedBy { get; set; }
	}
}
