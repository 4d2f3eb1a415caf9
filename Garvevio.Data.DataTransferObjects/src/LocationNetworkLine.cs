/*
 * Describes one network line at a location as a data contract: network, location, vendor and
 * product ids with their names, dates, reference strings, status, device details and price. No
 * member validates or derives anything, so callers fill and read each value as it is. Three
 * DateTime members, Start, Delivery and StatusModifiedOn, sit on fields that start ten years
 * before the object is built, and the rest use type defaults. None of the members sets an Order,
 * so DataContractSerializer writes them alphabetically, not in declared order.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LocationNetworkLine
    {

        [DataMember]
        public int NetworkId
        {
            get;
            set;
        }
        [DataMember]
        public int LocationId
        {
            get;
            set;
        }
        [DataMember]
        public int VendorId
        {
            get;
            set;
        }
        [DataMember]
        public int ProductId
        {
            get;
            set;
        }

        [DataMember]
        public string LocationName
        {
            get;
            set;
        }

        [DataMember]
        public string City
        {
            get;
            set;
        }

        [DataMember]
        public bool LocationIsOffice
        {
            get;
            set;
        }

        [DataMember]
        public string Country
        {
            get;
            set;
        }
        [DataMember]
        public string Zip
        {
            get;
            set;
        }
        [DataMember]
        public string VendorName
        {
            get;
            set;
        }
        [DataMember]
        public string ProductName
        {
            get;
            set;
        }
        [DataMember]
        public string Capacity
        {
            get;
            set;
        }
        /// <summary>
        /// An object created at 14:05 local time gets a Start of 14:05 on the same day ten years
        /// earlier, with Kind Local. DataContractSerializer builds objects without running field
        /// initializers, so a deserialized Start that is missing from the payload is
        /// DateTime.MinValue instead.
        /// </summary>
        private DateTime _start = DateTime.Now.AddYears(-10);
        [DataMember]
        public DateTime Start
        {
            get
            {
                return _start;
            }
            set
            {
                _start = value;
            }

        }
        /// <summary>
        /// Uses the same ten-year-back default as _start but makes its own DateTime.Now call, so
        /// the two values can differ by the ticks between the initializers.
        /// </summary>
        private DateTime _delivery = DateTime.Now.AddYears(-10);
        [DataMember]
        public DateTime Delivery
        {
            get
            {
                return _delivery;
            }
            set
            {
                _delivery = value;
            }

        }
        [DataMember]
        public string IP
        {
            get;
            set;
        }
        [DataMember]
        public string OrderRef
        {
            get;
            set;
        }
        [DataMember]
        public string VendorRef
        {
            get;
            set;
        }
        [DataMember]
        public string ExternalRef
        {
            get;
            set;
        }
        [DataMember]
        public string Note
        {
            get;
            set;
        }
        /// <summary>
        /// Status is a single true/false flag; nothing here updates StatusModifiedBy or
        /// StatusModifiedOn when it changes.
        /// </summary>
        [DataMember]
        public Boolean Status
        {
            get;
            set;
        }
        [DataMember]
        public string BidBy
        {
            get;
            set;
        }
        [DataMember]
        public string StatusModifiedBy
        {
            get;
            set;
        }

        /// <summary>
        /// This is the third field with the ten-year-back default, so a caller that never sets
        /// StatusModifiedOn sends that past time rather than a blank one.
        /// </summary>
        private DateTime _statusModifiedOn = DateTime.Now.AddYears(-10);
        [DataMember]
        public DateTime StatusModifiedOn
        {
            get
            {
                return _statusModifiedOn;
            }
            set
            {
                _statusModifiedOn = value;
            }

        }
        /// <summary>
        /// Internal IP of firewall device, current IP in FW
        /// </summary>
        [DataMember]
        public string InternalIP
        {
            get;
            set;
        }
        /// <summary>
        /// Public IP of firewall device, current IP at the location
        /// </summary>
        [DataMember]
        public string PublicIP
        {
            get;
            set;
        }
        /// <summary>
        /// Serial of the firewall device
        /// </summary>
        [DataMember]
        public string FirewallSerial
        {
            get;
            set;
        }
        /// <summary>
        /// Price for the network line
        /// </summary>
        [DataMember]
        public decimal Price
        {
            get;
            set;
        }
    }
}
