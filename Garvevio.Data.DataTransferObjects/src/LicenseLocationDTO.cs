/*
 * Carries one license location across the service contract: address fields, serial number, machine
 * id and flags, plus the license user id it is linked to. All eleven members are required, so a
 * missing element fails deserialization. Unknown elements survive a round trip through
 * ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "LicenseLocationDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
    public class LicenseLocationDTO : IExtensibleDataObject
    {
        #region Fields

        private int _id;
        private int _licenseUserId;
        private string _name;
        private string _address;
        private string _zip;
        private string _city;
        private string _country;
        private string _serialNumber;
        private RowStatus _rowStatus;
        private int _machineId;
        private bool _status;
        /// <summary>
        /// Excluded from [Serializable] formatter output and reached only through the ExtensionData
        /// property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        
        /// <summary>
        /// Id and LicenseUserId both use Order 1. Within one order value, members are written
        /// alphabetically, so the sequence is Id, LicenseUserId, then Name.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        [DataMember(IsRequired = true, Order = 1)]
        public int LicenseUserId
        {
            get { return _licenseUserId; }
            set { _licenseUserId = value; }
        }
        [DataMember(IsRequired = true, Order = 2)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember(IsRequired = true, Order = 3)]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        [DataMember(IsRequired = true, Order = 4)]
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }
        [DataMember(IsRequired = true, Order = 5)]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        [DataMember(IsRequired = true, Order = 6)]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        [DataMember(IsRequired = true, Order = 7)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        /// <summary>
        /// Order goes from 7 to 9, and only relative order counts, so RowStatus still directly
        /// follows SerialNumber.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public RowStatus RowStatus
        {
            get { return _rowStatus; }
            set { _rowStatus = value; }
        }
        [DataMember(IsRequired = true, Order = 10)]
        public int MachineId
        {
            get { return _machineId; }
            set { _machineId = value; }
        }
        /// <summary>
        /// Status is a plain bool, false when never set, and no code here ties it to RowStatus.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }
		/// <summary>
		/// Holds elements not in this contract so they are written back on the next serialization.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion
	}
}
