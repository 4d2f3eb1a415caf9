/*
 * Pairs a channel ID with a subscription flag for a WCF data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name="ChannelSubscriptionDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ChannelSubscriptionDTO
    {
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Nullable, so null, meaning no value sent, stays distinct from false.
        /// </summary>
        [DataMember]
        public bool? Active { get; set; }
    }
}
