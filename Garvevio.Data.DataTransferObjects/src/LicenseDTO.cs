/*
 * Carries one license record across the service contract: contact fields, serial number, and
 * activation counts and dates. Every member is required and has a fixed order, so a message that
 * lacks any of the thirteen elements fails to deserialize. Elements the contract does not know are
 * kept in ExtensionData and written back out when the object is serialized again.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "LicenseDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
    public class LicenseDTO : IExtensibleDataObject
    {
        #region Fields

        private string _name;
        private string _userName;
        private string _company;
        private string _email;
        private string _userEmail;
        private string _phone;
        private string _address;
        private string _location;
        private string _serialNumber;
        private int _activations;
        private DateTime _activatedOn;
        private int _allowedActivations;
        private DateTime _expiresOn;
        /// <summary>
        /// Kept out of formatter serialization that [Serializable] enables, while the data contract
        /// serializer reaches it only through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion

        #region Properties

        /// <summary>
        /// Order runs from 1 to 13 without gaps, which fixes the element sequence, so inserting a
        /// member in between changes the sequence the other side expects.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember(IsRequired = true, Order = 2)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        [DataMember(IsRequired = true, Order = 3)]
        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }
        [DataMember(IsRequired = true, Order = 4)]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        [DataMember(IsRequired = true, Order = 5)]
        public string UserEmail
        {
            get { return _userEmail; }
            set { _userEmail = value; }
        }
        [DataMember(IsRequired = true, Order = 6)]
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        [DataMember(IsRequired = true, Order = 7)]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        [DataMember(IsRequired = true, Order = 8)]
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }
        [DataMember(IsRequired = true, Order = 9)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        [DataMember(IsRequired = true, Order = 10)]
        public int Activations
        {
            get { return _activations; }
            set { _activations = value; }
        }
        /// <summary>
        /// Because this DateTime is required and not nullable, an unset value is sent as
        /// DateTime.MinValue rather than left out.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public DateTime ActivatedOn
        {
            get { return _activatedOn; }
            set { _activatedOn = value; }
        }
        [DataMember(IsRequired = true, Order = 12)]
        public int AllowedActivations
        {
            get { return _allowedActivations; }
            set { _allowedActivations = value; }
        }
        [DataMember(IsRequired = true, Order = 13)]
        public DateTime ExpiresOn
        {
            get { return _expiresOn; }
            set { _expiresOn = value; }
        }
		/// <summary>
		/// Filled by the data contract serializer with elements it does not recognize. Setting it
		/// to null drops them on the next write.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion
	}
}
