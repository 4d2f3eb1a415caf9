/*
 * Ties a user ID and a machine ID to credentials, to active, price-visibility and delete flags,
 * and to a nested Q8SubscriptionPriceDTO, all sent over WCF.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "Q8UserSubscriptionDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class Q8UserSubscriptionDTO
    {
        public Q8UserSubscriptionDTO()
        {
            // An instance built in code always has a non-null price object whose fields are 0 or
            // null. A deserialized instance gets null here when the element is missing, because
            // this constructor is not run.
            SubscriptionPrice = new Q8SubscriptionPriceDTO();
        }
        /// <summary>
        /// Because the ID is nullable, null and 0 are distinct values on the wire.
        /// </summary>
        [DataMember]
        public int? UserSubscriptionID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public int MachineID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public bool IsPriceShow { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public Q8SubscriptionPriceDTO SubscriptionPrice { get; set; }
    }
}
