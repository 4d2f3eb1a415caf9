/*
 * Groups nine nullable integer identifiers into one serializable data contract. Because each is
 * int?, an identifier left unset is sent as nil and arrives as null, which a receiver can tell
 * apart from a real 0.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class CPLAutoIDs
    {
        [DataMember]
        public int? CPLID { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int? ProfileID { get; set; }
        [DataMember]
        public int? LocationID { get; set; }
        [DataMember]
        public int? AddressID { get; set; }
        [DataMember]
        public int? PostalAddressID { get; set; }
        [DataMember]
        public int? InvoiceAddressID { get; set; }
        [DataMember]
        public int? ServiceLevelID { get; set; }
        [DataMember]
        public int? ServiceHourID { get; set; }
    }
}
