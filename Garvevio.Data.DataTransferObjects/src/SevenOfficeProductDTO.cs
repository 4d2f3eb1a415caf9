/*
 * Carries one product row: IDs, row type, sequence, model, code, category, name, short and long
 * descriptions, price, discount, quantity, VAT rate, licence duration and status fields.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SevenOfficeProductDTO
    {
        /// <summary>
        /// SORowID, ProductID, RowType, SeqNo and ModelID are nullable, so a row can be sent
        /// without them. The other numeric members read as 0 when unset.
        /// </summary>
        [DataMember]
        public Nullable<int> SORowID { get; set; }
        [DataMember]
        public Nullable<int> ProductID { get; set; }
        [DataMember]
        public Nullable<int> RowType { get; set; }
        [DataMember]
        public Nullable<int> SeqNo { get; set; }
        [DataMember]
        public Nullable<int> ModelID { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public long CategoryID { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public decimal Discount { get; set; }
        /// <summary>
        /// Quantity is an int here, while SOInvoiceRowsDTO holds quantity as a decimal.
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public decimal VatRate { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string DescriptionLong { get; set; }
        [DataMember]
        public bool IsDemo { get; set; }
        /// <summary>
        /// ChangeStatus and StatusID are bare ints with no enum or range check here.
        /// </summary>
        [DataMember]
        public int ChangeStatus { get; set; }
        [DataMember]
        public int LicenseDuration { get; set; }
        [DataMember]
        public bool IsDisableDynamicPriceUpdate { get; set; }
        [DataMember]
        public int StatusID { get; set; }
    }
}
