/*
 * Reports the outcome of a calendar sync as a numeric code plus message text; an unset ErrorCode
 * reads as 0.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
	[DataContract]
	public class CalendarSyncDTO
	{
		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public string ErrorMessage { get; set; }
	}
}
