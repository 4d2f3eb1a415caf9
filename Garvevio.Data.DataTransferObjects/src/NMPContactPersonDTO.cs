/*
 * Describes one contact person of a vendor department as a WCF data contract. It links to the
 * department and vendor by DepartmentId and VendorId and also carries their names as text.
 * IsDelete travels as a flag in the contract, and IExtensibleDataObject lets unknown members from
 * a newer contract survive a deserialize and re-serialize round trip.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(
                    Name = "NMPContactPersonDTO",
                    Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]

    public class NMPContactPersonDTO: IExtensibleDataObject
	{
	    
		[DataMember]
		public int ContactPersonId{get; set;}
		[DataMember]
		public int DepartmentId{get; set;}
		[DataMember]
		public int VendorId{get; set;}
		[DataMember]
		public string Name{get; set;}
		[DataMember]
		public string Email{get; set;}
		[DataMember]
		public string Password{get; set;}
		[DataMember]
		public string CellPhone{get; set;}
		[DataMember]
		public string Role{get; set;}
		[DataMember]
		public string Department{get; set;}
		[DataMember]
		public string VendorName{get; set;}
        [DataMember]
        public bool IsDelete { get; set; }

        #region IExtensibleDataObject Members

        /// <summary>
        /// Excluded from [Serializable] formatting; only DataContractSerializer fills and writes
        /// it.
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
