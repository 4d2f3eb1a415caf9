/*
 * Carries one add-on product row for saving, or for removal when IsDelete is set. It holds IDs,
 * sequence, category, text, price, logo, pricing model, currency and ChargebeeID.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ERPAddOnProduct
    {
        [DataMember]
        public int AddOnProductID { get; set; }
        /// <summary>
        /// ERPProductID is a long, while AddOnProductID and ERPCategoryID are ints.
        /// </summary>
        [DataMember]
        public long ERPProductID { get; set; }
        [DataMember]
        public int SeqNo { get; set; }
        [DataMember]
        public int ERPCategoryID { get; set; }
        [DataMember]
        public int UpdatedBy { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        /// <summary>
        /// Category holds a name as text next to the numeric ERPCategoryID, and nothing here keeps
        /// the two in step.
        /// </summary>
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        /// <summary>
        /// LogoDetails is a nested GraphicsDTO object and stays null unless the sender fills it.
        /// </summary>
        [DataMember]
        public GraphicsDTO LogoDetails { get; set; }
        [DataMember]
        public int PricingModelID { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public string ChargebeeID { get; set; }
    }
}
