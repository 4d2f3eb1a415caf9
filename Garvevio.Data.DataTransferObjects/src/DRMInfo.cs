/*
 * Holds four strings (AuthenticationData, DeviceID, ClientCertificatePath and ErrorMessage) as
 * members that data-contract serialization carries between endpoints, with no logic of its own.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class DRMInfo
    {
        [DataMember]
        public String AuthenticationData { get; set; }

        [DataMember]
        public String DeviceID { get; set; }

        [DataMember]
        public String ClientCertificatePath { get; set; }
        
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
