/*
 * Plain holder for one power log entry, with no serialization attributes, so any serializer
 * applies its default rules to the public properties.
 */
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    public class OmniPowerLogDTO
	{

		public int PowerLogID{get; set;}
		public int MachineID{get; set;}
		public string PhoneNumber{get; set;}
		public string Direction{get; set;}
		public string PlayerName{get; set;}
		public string LocationName{get; set;}
		public string Message{get; set;}

	}
}
