/*
 * Holds one price of a subscription, with its own ID, a subscription ID, a decimal amount, a title
 * and a format string. It is sent over WCF as a plain data contract in which every member is
 * optional.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "Q8SubscriptionPriceDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class Q8SubscriptionPriceDTO
    {
        [DataMember]
        public int SubscriptionPriceID { get; set; }
        [DataMember]
        public int SubscriptionID { get; set; }
        [DataMember]
        public decimal SubscriptionPrice { get; set; }
        [DataMember]
        public string SubscriptionPriceTitle { get; set; }
        [DataMember]
        public string SubscriptionPriceFormat { get; set; }
    }
}
