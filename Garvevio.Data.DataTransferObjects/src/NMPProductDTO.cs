/*
 * Describes one vendor product as a WCF data contract. Description, type and up and down speeds
 * are text, while buying and selling prices are doubles. Currency is carried both as CurrencyId
 * and as its text name. Unknown members from newer contract versions are kept through
 * IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(
                    Name = "NMPProductDTO",
                    Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]

    public class NMPProductDTO: IExtensibleDataObject
	{
	    
		[DataMember]
		public int ProductId{get; set;}
		[DataMember]
		public int VendorId{get; set;}
		[DataMember]
		public string ProductVendor{get; set;}
		[DataMember]
		public string ProductName{get; set;}
		[DataMember]
		public string Description{get; set;}
		[DataMember]
		public string ProductType{get; set;}
		[DataMember]
		public string SpeedUp{get; set;}
		[DataMember]
		public string SpeedDown{get; set;}
		/// <summary>
		/// Prices are doubles, so a value such as 0.1 is stored as a binary approximation, and
		/// rounding for display is left to the caller.
		/// </summary>
		[DataMember]
		public double InPrice{get; set;}
		[DataMember]
		public double OutPrice{get; set;}
		[DataMember]
		public int CurrencyId{get; set;}
		[DataMember]
		public string Currency{get; set;}
		[DataMember]
		public string CreatedBy{get; set;}
		/// <summary>
		/// CreatedOn is not nullable, so an unset value serializes as DateTime.MinValue rather than
		/// being left out.
		/// </summary>
		[DataMember]
		public DateTime CreatedOn{get; set;}
        [DataMember]
        public bool IsDelete { get; set; }

        #region IExtensibleDataObject Members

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
