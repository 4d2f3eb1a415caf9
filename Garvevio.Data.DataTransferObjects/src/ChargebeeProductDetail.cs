/*
 * Carries one product's ChargebeeID, currency code, pricing model ID and trial period, plus an
 * ErrorMessage string. It is a data contract, so each [DataMember] property is serialized under
 * its own name.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ChargebeeProductDetail
    {
        [DataMember]
        public string ChargebeeID { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public int PricingModelID { get; set; }
        [DataMember]
        public int TrialPeriod { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
