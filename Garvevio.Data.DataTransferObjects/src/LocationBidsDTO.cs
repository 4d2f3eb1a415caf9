/*
 * Describes one bid on a location as a WCF data contract with a fixed contract name and namespace,
 * shared with the NMP and weather DTOs, so clients bind to those names rather than to the CLR
 * type. It combines location address fields, the bidding customer and profile, the product and
 * vendor, and bid timing and status. Implementing IExtensibleDataObject lets
 * DataContractSerializer keep members it does not recognise and write them back on
 * re-serialization. Because no DataMember sets an Order, members are written alphabetically by
 * name, not in declaration order.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(
                    Name = "LocationBidsDTO",
                    Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]

    public class LocationBidsDTO: IExtensibleDataObject
	{
	    /// <summary>
	    /// These backing fields are reached only through the matching properties below. The
	    /// contract is named by the properties, so renaming a field does not change the wire
	    /// format.
	    /// </summary>
	    private string _locationTitle;
		private string _address;
		private string _city;
		private string _country;
        private string _zip;
        private bool _isActiveForBid;

		[DataMember]
		public int LocationId{get; set;}
		[DataMember]
		public string CustomerName{get; set;}
		[DataMember]
		public string CustomerProfile{get; set;}
		[DataMember]
		public int CustomerId{get; set;}
		[DataMember]
		public int CustomerProfileId{get; set;}
		[DataMember]
		public int BidsId{get; set;}
		[DataMember]
		public int ProductId{get; set;}
		[DataMember]
		public string Product{get; set;}
		[DataMember]
		public string ProductVendor{get; set;}
		[DataMember]
		public string Capacity{get; set;}
		[DataMember]
		public System.Nullable<DateTime> Start{get; set;}
		[DataMember]
		public System.Nullable<DateTime> Delivery{get; set;}
		[DataMember]
		public string IP{get; set;}
		[DataMember]
		public string OrderRef{get; set;}
		[DataMember]
		public string VendorRef{get; set;}
		[DataMember]
		public string ExternalRef{get; set;}
		[DataMember]
		public string BidBy{get; set;}
		[DataMember]
		public System.Nullable<bool> Status{get; set;}
		[DataMember]
		public System.Nullable<bool> IsVisible{get; set;}
		[DataMember]
		public System.Nullable<DateTime> StatusModifiedOn{get; set;}
		[DataMember]
		public string StatusModifiedBy{get; set;}
		[DataMember]
		public string Note{get; set;}
		[DataMember]
		public System.Nullable<DateTime> BidOn{get; set;}
		
        [DataMember]
        public string LocationTitle
        {
            get
            {
                return this._locationTitle;
            }
            set
            {
                this._locationTitle = value;
            }
        }
        
        [DataMember]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
        
        [DataMember]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        
        [DataMember]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }
        
        [DataMember]
        public string Zip
        {
            get
            {
                return this._zip;
            }
            set
            {
                this._zip = value;
            }
        }
        
        [DataMember]
        public bool IsActiveForBid
        {
            get
            {
                return this._isActiveForBid;
            }
            set
            {
                this._isActiveForBid = value;
            }
        }
       
      
        [DataMember]
        public bool IsDelete { get; set; }

        #region IExtensibleDataObject Members

        /// <summary>
        /// NonSerialized keeps the extension data out of [Serializable]-style formatting; it is
        /// carried only through the IExtensibleDataObject path of DataContractSerializer.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }
        #endregion
    }
}
