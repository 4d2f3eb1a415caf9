/*
 * Pairs a machine id and name with an order id string. The bare DataContract takes its contract
 * name from the class and its namespace from the CLR namespace.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ERPPlayerDTO
    {
        [DataMember]
        public int MachineID { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string ERPOrderID { get; set; }
      }
}
