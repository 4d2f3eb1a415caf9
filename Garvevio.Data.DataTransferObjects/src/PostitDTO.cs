/*
 * Carries a short message with a title, content, sender, target machine name and an int duration.
 * Members have no Order, so they serialize alphabetically.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	[DataContract]
	public class  PostitDTO
	{
		[DataMember]
		public string Title { get; set; }

		[DataMember]
		public string Content { get; set; }

		[DataMember]
		public string From { get; set; }

		[DataMember]
		public string MachineName { get; set; }

		[DataMember]
		public int Duration { get; set; }
	}
}
