/*
 * Holds a network vendor's id, name, description and creator as a data contract, with no logic
 * beyond storing the values.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LocationNetworkVendor
    {

        [DataMember]
        public int VendorId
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
        public string Description
        {
            get;
            set;
        }
        [DataMember]
        public string CreatedBy
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to ten years before construction, so a vendor built with new and never given a
        /// CreatedOn sends that past time instead of DateTime.MinValue.
        /// </summary>
        private DateTime _createdOn = DateTime.Now.AddYears(-10);
        [DataMember]
        public DateTime CreatedOn
        {
            get
            {
                return _createdOn;
            }
            set
            {
                _createdOn = value;
            }
        }
    }
}
