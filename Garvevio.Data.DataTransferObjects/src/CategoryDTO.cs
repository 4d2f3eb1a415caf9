/*
 * Carries one category record across the service contract. It has no logic. The explicit contract
 * name and namespace keep its wire identity even if the class is renamed.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
	[Serializable]
	[DataContract(Name = "CategoryDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
	public class CategoryDTO
	{
		[DataMember]
		public int CategoryId { get; set; }

		[DataMember]
		public int CustomerId { get; set; }

		[DataMember]
		public int CustomerProfileId { get; set; }

		[DataMember]
		public string Title { get; set; }

		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// CategoryType is a plain int, and no value is checked or limited here.
		/// </summary>
		[DataMember]
		public int CategoryType { get; set; }
	}
}
