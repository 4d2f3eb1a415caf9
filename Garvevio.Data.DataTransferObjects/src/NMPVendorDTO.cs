/*
 * Describes one vendor as a WCF data contract: id, name, description, creator and a delete flag.
 * VendorId, VendorName and Description use explicit backing fields, while CreatedBy and IsDelete
 * are auto-properties; both forms behave the same, and the contract is named by the properties,
 * not by the fields. IExtensibleDataObject lets unknown members from newer contract versions
 * round-trip.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(
                    Name = "NMPVendorDTO",
                    Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]

    public class NMPVendorDTO: IExtensibleDataObject
	{
	    /// <summary>
	    /// Private storage behind the first three properties; nothing else reads or writes these
	    /// fields.
	    /// </summary>
	    private int _vendorId;
		private string _vendorName;
		private string _description;

        [DataMember]
        public int VendorId
        {
            get
            {
                return this._vendorId;
            }
            set
            {
                this._vendorId = value;
            }
        }
        
        [DataMember]
        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
            set
            {
                this._vendorName = value;
            }
        }
        
        [DataMember]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
		[DataMember]
		public string CreatedBy{get; set;}
        /// <summary>
        /// Defaults to false, so a new instance is not flagged for deletion until this is set.
        /// </summary>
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
