/*
 * Holds one licence order as plain get/set properties with no logic of its own. Identifiers, dates
 * and quantities are nullable, so an absent value stays null rather than becoming zero. PartnerID,
 * DistributorID, OrderStatus, Duration and the money totals are plain value types and read as 0
 * when never set. Invoice rows and the invoice address are nested objects. Customer, location and
 * address details also appear as flat strings beside them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    public class LicenceOrderDTO
    {
        /// <summary>
        /// Null means no order number has been supplied, which is distinct from an order numbered
        /// 0. The other int? keys and DateTime? stamps below follow the same rule.
        /// </summary>
        [DataMember]
        public int? OrderID { get; set; }
        [DataMember]
        public int? CustomerID { get; set; }
        [DataMember]
        public int? SOCustomerID { get; set; }
        [DataMember]
        public int PartnerID { get; set; }
        [DataMember]
        public int? LocationID { get; set; }
        [DataMember]
        public string InvoiceTitle { get; set; }
        [DataMember]
        public string InvoiceText { get; set; }
        /// <summary>
        /// Kept as text here, while SignUpOrderDTO holds its SOOrderID as a nullable Int64. Moving
        /// a value between the two types needs a parse or a ToString.
        /// </summary>
        [DataMember]
        public string SOOrderID { get; set; }
        [DataMember]
        public string SOInvoiceID { get; set; }
        [DataMember]
        public string RegisteredFrom { get; set; }
        [DataMember]
        public string Partner { get; set; }
        [DataMember]
        public string RegisteredBy { get; set; }
        [DataMember]
        public string LicenceType { get; set; }
        [DataMember]
        public int? Quantity { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public int? CreatedBy { get; set; }
        [DataMember]
        public int? UpdatedBy { get; set; }
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        [DataMember]
        public DateTime? InvoicedOn { get; set; }
        [DataMember]
        public DateTime? UpdatedOn { get; set; }
        [DataMember]
        public DateTime? OrderCreatedOn { get; set; }
        [DataMember]
        public DateTime? OMNICreatedOn { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public string CartDetails { get; set; }
        [DataMember]
        public Int32 OrderStatus { get; set; }
        [DataMember]
        public DateTime? PaidOn { get; set; }
        /// <summary>
        /// Starts as null and nothing in this class creates an empty list, so code that reads it
        /// must check for null before iterating.
        /// </summary>
        [DataMember]
        public List<SOInvoiceRowsDTO> InvoiceRows { get; set; }
        [DataMember]
        public bool IsImported { get; set; }
        [DataMember]
        public int Duration { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public decimal OrderTotalIncVat { get; set; }
        [DataMember]
        public ContactAddressDTO InvoiceAddress { get; set; }
        [DataMember]
        public string OurReference { get; set; }
        [DataMember]
        public bool IsExportData { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string LocationTitle { get; set; }   
        /// <summary>
        /// These flat address strings are separate from InvoiceAddress. Setting one does not change
        /// the other, so the two can disagree.
        /// </summary>
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string ResellerName { get; set; }
        [DataMember]
        public string LocationSOID { get; set; }
        [DataMember]
        public string CustomerSOID { get; set; }
        /// <summary>
        /// A decimal here but an int in SignUpOrderDTO, so copying across needs an explicit
        /// conversion that drops any fraction.
        /// </summary>
        [DataMember]
        public decimal TotalLicenceValue { get; set; }
        [DataMember]
        public bool IsRenew { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public int DistributorID { get; set; }
        [DataMember]
        public string DistributorName { get; set; }
        [DataMember]
        public string DistributorERPID { get; set; }

        /// <summary>
        /// This and the other bool flags default to false. What each flag does is decided by the
        /// code that reads it.
        /// </summary>
        [DataMember]
        public bool IsDataExistInRedis { get; set; }

        [DataMember]
        public bool IsAllOrder { get; set; }

        [DataMember]
        public string RenewByERPOrderID { get; set; }
        [DataMember]
        public bool GetInvoiceRowOnlyIfExistInMapping { get; set; }
    }
}
