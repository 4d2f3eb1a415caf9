/*
 * Carries one invoice row: IDs and row type, product code and names, quantity, price and discount,
 * order and expiry dates, totals, licence category, brand, and flags for demo licences and support
 * packs.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SOInvoiceRowsDTO
    {
        /// <summary>
        /// RowID, RowType and SeqNo are nullable, so a row can be sent without them. ProductID is a
        /// non-nullable long and reads as 0 when unset.
        /// </summary>
        [DataMember]
        public Nullable<int> RowID { get; set; }
        [DataMember]
        public Nullable<int> RowType { get; set; }
        [DataMember]
        public Nullable<int> SeqNo { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public long ProductID { get; set; }
        [DataMember]
        public Nullable<int> OMNIProductID { get; set; }
        /// <summary>
        /// Quantity, Price and Discount are decimals. No total is computed from them here, so
        /// TotalLicenceValue and TotalValue hold whatever the sender sets.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public Nullable<int> Duration { get; set; }
        /// <summary>
        /// OrderDate, ExpireDate and Duration are all nullable, and none is derived from another
        /// here.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> OrderDate { get; set; }
        [DataMember]
        public Nullable<DateTime> ExpireDate { get; set; }
        [DataMember]
        public decimal TotalLicenceValue { get; set; }
        [DataMember]
        public decimal TotalValue { get; set; }
        [DataMember]
        public Nullable<int> OMNIBrandID { get; set; }
        [DataMember]
        public bool IsDemoLicence { get; set; }
        /// <summary>
        /// ModifiedQuantity is a decimal separate from Quantity, and nothing here keeps the two
        /// equal.
        /// </summary>
        [DataMember]
        public decimal ModifiedQuantity { get; set; }
        [DataMember]
        public string LicenceType { get; set; }
        [DataMember]
        public Nullable<int> LicenceCategoryID { get; set; }
        [DataMember]
        public string LicenceCategoryName { get; set; }
        [DataMember]
        public bool IsSupportPackExist { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
    }
}
