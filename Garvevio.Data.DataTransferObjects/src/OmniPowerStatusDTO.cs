/*
 * Plain holder for the status of one power device, with no contract attributes. Temperature,
 * command count and the notification flag default to 0 or false when unset, while nullable
 * OPDeviceID and LastUpdated can stay null.
 */
using System;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    public class OmniPowerStatusDTO
	{

		public System.Nullable<int> OPDeviceID{get; set;}
		public OPDeviceMasterStatus MasterStatus{get; set;}
		public string Number{get; set;}
		public OPDeviceStatus Status{get; set;}
		public bool DisableSMSNotification{get; set;}
		public int Temperature{get; set;}
		public string TemperatureControl{get; set;}
		public string ScheduleControl{get; set;}
		public string DelayControl{get; set;}
		public string RecentMessage{get; set;}
		public System.Nullable<DateTime> LastUpdated{get; set;}
		public int CommandCount{get; set;}
		public string CurrentCommand{get; set;}
		public string LatestTicketID{get; set;}
		public string LatestTicketStatus { get; set; }
        public string LastCommandSentBy { get; set; }

	}
}
