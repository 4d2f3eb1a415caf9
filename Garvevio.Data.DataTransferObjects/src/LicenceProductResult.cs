/*
 * Returns one licence product joined with its category. It holds IDs, names, quantity, two ERP
 * product IDs with their durations, sequence, logo presence, image URL and ChargebeeID.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LicenceProductResult
    {
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public int LicenceCategoryID { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string CategoryCode { get; set; }
        [DataMember]
        public string CategoryName { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public long ERPProductID { get; set; }
        /// <summary>
        /// RERPProductID and RDuration form a second ID-and-duration pair next to ERPProductID and
        /// Duration. Both IDs are long and both durations are int.
        /// </summary>
        [DataMember]
        public long RERPProductID { get; set; }
        [DataMember]
        public int Duration { get; set; }
        [DataMember]
        public int RDuration { get; set; }
        [DataMember]
        public int SeqNo { get; set; }
        /// <summary>
        /// The logo is reported as an IsLogoExist flag plus OriginalImageUrl, the same shape as
        /// ERPAddOnProductResult.
        /// </summary>
        [DataMember]
        public bool IsLogoExist { get; set; }
        [DataMember]
        public string OriginalImageUrl { get; set; }
        [DataMember]
        public string ChargebeeID { get; set; }
    }
}
