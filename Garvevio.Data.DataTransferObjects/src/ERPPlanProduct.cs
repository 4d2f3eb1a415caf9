/*
 * Carries one plan product for saving, or for removal when IsDelete is set. It holds text, price
 * and logo details, plus the fields it shares with ChargebeeProductDetail: ChargebeeID,
 * CurrencyCode, PricingModelID and TrialPeriod.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ERPPlanProduct
    {
        [DataMember]
        public int ProductID { get; set; }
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
        /// IsUpdateRenewalProduct is a flag separate from IsDelete. Both are plain bools and
        /// default to false when omitted.
        /// </summary>
        [DataMember]
        public bool IsUpdateRenewalProduct { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public GraphicsDTO LogoDetails { get; set; }
        [DataMember]
        public string ChargebeeID { get; set; }
        /// <summary>
        /// Duration and TrialPeriod are plain ints with no units given here. An unset value reads
        /// as 0.
        /// </summary>
        [DataMember]
        public int Duration { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public int PricingModelID { get; set; }
        [DataMember]
        public int TrialPeriod { get; set; }
    }
}
