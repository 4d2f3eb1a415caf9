/*
 * Carries one license user across the service contract: name, title, contact fields, admin flag,
 * serial number, machine id and status flags. It has the same id, serial number, row status,
 * machine id and status members as LicenseLocationDTO. LicenseUserInfoDTO combines the two with a
 * LicenseDTO. All twelve members are required.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "LicenseUserDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
    public class LicenseUserDTO : IExtensibleDataObject
    {
       #region Fields

        private int _id;
        private int _licenseUserId;
        private string _firstName;
        private string _lastName;
        private bool _isAdmin;
        private string _title;
        private string _phone;
        private string _email;
        private string _serialNumber;
        private RowStatus _rowStatus;
        private int _machineId;
        private bool _status;
        /// <summary>
        /// Excluded from [Serializable] formatter output and reached through ExtensionData only.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        /// <summary>
        /// Id and LicenseUserId share Order 1, so they are written alphabetically within it, with
        /// Id first.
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
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }
        [DataMember(IsRequired = true, Order = 3)]
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }
        /// <summary>
        /// IsAdmin is always written because it is required. A message missing it fails to
        /// deserialize rather than reading as false.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public bool IsAdmin
        {
            get { return _isAdmin; }
            set { _isAdmin = value; }
        }
        [DataMember(IsRequired = true, Order = 5)]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        [DataMember(IsRequired = true, Order = 6)]
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        [DataMember(IsRequired = true, Order = 7)]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        [DataMember(IsRequired = true, Order = 8)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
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
        [DataMember(IsRequired = true, Order = 11)]
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }
		/// <summary>
		/// Keeps unrecognized elements so a round trip does not lose them.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion
	}
}
