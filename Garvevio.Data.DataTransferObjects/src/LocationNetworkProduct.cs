/*
 * Holds one network product as a data contract: product, vendor and currency ids, names,
 * description, up and down speeds, type, InPrice and OutPrice amounts, and creator details. Values
 * pass through unchanged, and nothing here checks that VendorId matches ProductVendor. SpeedUp and
 * SpeedDown are free strings, so both "100" and "100 Mbit/s" are accepted, and no unit is parsed
 * or compared. CreatedOn starts ten years before construction, like the date fields of the other
 * network contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Location network product
    /// </summary>
    [DataContract]
    public class LocationNetworkProduct
    {
        /// <summary>
        /// ProductId
        /// </summary>
        [DataMember]
        public int ProductId
        {
            get;
            set;
        }
        /// <summary>
        /// VendorId
        /// </summary>
        [DataMember]
        public int VendorId
        {
            get;
            set;
        }
        /// <summary>
        /// ProductVendor
        /// </summary>
        [DataMember]
        public string ProductVendor
        {
            get;
            set;
        }
        /// <summary>
        /// ProductName
        /// </summary>
        [DataMember]
        public string ProductName
        {
            get;
            set;
        }
        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// SpeedUp
        /// </summary>
        [DataMember]
        public string SpeedUp
        {
            get;
            set;
        }
        /// <summary>
        /// SpeedDown
        /// </summary>
        [DataMember]
        public string SpeedDown
        {
            get;
            set;
        }
        /// <summary>
        /// ProductType
        /// </summary>
        [DataMember]
        public string ProductType
        {
            get;
            set;
        }
        /// <summary>
        /// InPrice
        /// </summary>
        [DataMember]
        public decimal InPrice
        {
            // Decimal keeps amounts such as 199.90 exact, with no binary rounding; the currency is
            // held in CurrencyId and Currency, not in the amount.
            get;
            set;
        }
        /// <summary>
        /// OutPrice
        /// </summary>
        [DataMember]
        public decimal OutPrice
        {
            get;
            set;
        }
        /// <summary>
        /// CurrencyId
        /// </summary>
        [DataMember]
        public int CurrencyId
        {
            get;
            set;
        }
        /// <summary>
        /// CreatedBy
        /// </summary>
        [DataMember]
        public string CreatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Currency text travels alongside CurrencyId; the two are set separately, and nothing
        /// keeps them consistent.
        /// </summary>
        [DataMember]
        public string Currency
        {
            get;
            set;
        }

        /// <summary>
        /// An object created at 09:00 local time gets a CreatedOn of 09:00 ten years earlier.
        /// DataContractSerializer skips field initializers, so a deserialized payload without
        /// CreatedOn gives DateTime.MinValue.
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
