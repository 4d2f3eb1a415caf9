/*
 * Describes one vendor department as a WCF data contract. Numeric keys for the department, its
 * address, vendor and country sit next to text copies of the address, zip, city and country name.
 * From and To are plain strings and are not parsed here. IsDelete is part of the contract, and
 * unknown members are kept through IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(
                    Name = "NMPDepartmentDTO",
                    Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]

    public class NMPDepartmentDTO: IExtensibleDataObject
	{
	    
		[DataMember]
		public int DepartmentId{get; set;}
		[DataMember]
		public int AddressId{get; set;}
		[DataMember]
		public int VendorId{get; set;}
		[DataMember]
		public string DepartmentName{get; set;}
		[DataMember]
		public string Address{get; set;}
		[DataMember]
		public string From{get; set;}
		[DataMember]
		public string To{get; set;}
		[DataMember]
		public string OfficialRef{get; set;}
		[DataMember]
		public string Zip{get; set;}
		[DataMember]
		public string City{get; set;}
		[DataMember]
		public int CountryId{get; set;}
		[DataMember]
		public string Country{get; set;}
		[DataMember]
		public string Type{get; set;}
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
