/*
 * Groups a subscription's ID, name and description with its list of Q8UserSubscriptionDTO entries
 * for WCF transfer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "Q8SubscriptionDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class Q8SubscriptionDTO
    {
        public Q8SubscriptionDTO()
        {
            // An instance built in code starts with an empty list. DataContractSerializer skips
            // this constructor, so UserSubscriptions is null after a read if the element is
            // absent.
            UserSubscriptions = new List<Q8UserSubscriptionDTO>();
        }
        [DataMember]
        public int SubscriptionID { get; set; }
        [DataMember]
        public string SubscriptionName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public List<Q8UserSubscriptionDTO> UserSubscriptions { get; set; }
    }
}
