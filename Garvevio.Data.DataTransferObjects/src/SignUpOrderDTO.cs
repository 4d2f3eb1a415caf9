/*
 * Holds one sign-up order as serializable properties with no logic of its own. Because the class
 * is a DataContract, only members marked DataMember take part in DataContractSerializer output,
 * and every property here is marked. Players, Products and both addresses are nested objects that
 * remain null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SignUpOrderDTO
    {
        [DataMember]
        public int? OrderID { get; set; }
        /// <summary>
        /// A nullable Int64 here, while LicenceOrderDTO stores its SOOrderID as a string.
        /// </summary>
        [DataMember]
        public Int64? SOOrderID { get; set; }
        [DataMember]
        public string CustomOrderID { get; set; }
        [DataMember]
        public string InvoiceID { get; set; }   
        [DataMember]
        public string OrderRef { get; set; }    
        [DataMember]
        public int SOCustomerID { get; set; }
        [DataMember]
        public string InvoiceTitle { get; set; }
        [DataMember]
        public string InvoiceText { get; set; }
        [DataMember]
        public string YourReference { get; set; }
        [DataMember]
        public string EmailID { get; set; }
        [DataMember]
        public string LoginUserEmailID { get; set; }       
        [DataMember]
        public List<PlayerDTO> Players { get; set; }
        [DataMember]
        public List<SevenOfficeProductDTO> Products { get; set; }
        /// <summary>
        /// OrderedDate and DeliveryDate are non-nullable, so when unset they hold DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime OrderedDate { get; set; }
        [DataMember]
        public DateTime DeliveryDate { get; set; }
        [DataMember]
        public bool IsPartner { get; set; }
        [DataMember]
        public ContactAddressDTO DeliveryAddress { get; set; }
        [DataMember]
        public ContactAddressDTO InvoiceAddress { get; set; }
        [DataMember]
        public string CartDetails { get; set; }
        [DataMember]
        public Int32 OrderStatus { get; set; }
        [DataMember]
        public string InternalReference { get; set; }
        [DataMember]
        public bool IsDemo { get; set; }
        [DataMember]
        public int SOPriceListID { get; set; } 
        [DataMember]
        public int Quantity { get; set; }

        [DataMember]
        public int Duration { get; set; }

        /// <summary>
        /// An int here but a decimal in LicenceOrderDTO, so a value copied across loses any
        /// fraction.
        /// </summary>
        [DataMember]
        public int TotalLicenceValue { get; set; }
        [DataMember]
        public bool IsRenew { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public int DistributorID { get; set; }
        [DataMember]
        public string Method { get; set; }
       
        /// <summary>
        /// Null means no value was given, which is distinct from 0.
        /// </summary>
        [DataMember]
        public int? AddOMNIPlayers { get; set; }
        /// <summary>
        /// A single string despite the plural name. Any splitting into separate IDs happens in the
        /// code that reads it.
        /// </summary>
        [DataMember]
        public string ERPOrderIDsForRenewal { get; set; }


        [DataMember]
        public string DistributorName { get; set; }

    }
}
