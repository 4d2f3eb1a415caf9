/*
 * Carries a machine's name and IP address as two optional strings; a missing element leaves null.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "LocalMachineInfoDTO")]
    [Serializable]
    public class LocalMachineInfoDTO
    {
        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string IPAddress { get; set; }
    }
}
