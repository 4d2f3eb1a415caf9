using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Catalogue sales item; Custom carries extra fields that have no member of their own.
    /// </summary>
    [DataContract]
    public class SESItem
    {
        /**
        * Id is a unique identifier for the ses item.
        */
        [DataMember]
        public string Id { get; set; }

        /**
        * The domain identifier stores the domain to which the sales item belongs to.
        */
        [DataMember]
        public string Domain { get; set; }

        /**
        * The display name of the sales item.
        */
        [DataMember]
        public string Name { get; set; }

        /**
        * Field for optionally providing more details about the sales item.
        */
        [DataMember]
        public string Description { get; set; }

        /**
        * Price of the sales item.
        */
        [DataMember]
        public Double Price { get; set; }

        /**
        * The currency in which the price is defined in.
        * Examples: USD, SEK, EUR.
        */
        [DataMember]
        public String Currency { get; set; }

        /**
        * Time of the last update of the sales item.
        */
        [DataMember]
        public DateTime LastUpdate { get; set; }

        /**
        * List of extra fields for the sales item.
        */
        [DataMember]
        public Dictionary<string, string> Custom { get; set; }
    }
}
