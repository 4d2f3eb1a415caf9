/*
 * Describes a network device and its model as a WCF data contract. Its Devices list holds more
 * instances of the same type, forming a tree, and the list is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(
                    Name = "NetworkDevicesDTO",
                    Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]

    public class NetworkDevicesDTO
	{

		[DataMember]
		public System.Nullable<int> ModelId{get; set;}
		[DataMember]
		public System.Nullable<int> DeviceId{get; set;}
		[DataMember]
		public string DeviceName{get; set;}
		[DataMember]
		public string ModelName{get; set;}
		/// <summary>
		/// A char member defaults to '\0' when never set.
		/// </summary>
		[DataMember]
		public char Flage{get; set;}
        [DataMember]
        public List<NetworkDevicesDTO> Devices { get; set; }

	}
}
