/*
 * Bundles one license, one license user and one license location into a single contract so they
 * travel in one message. It only holds references and does not check that the three parts share a
 * serial number or user id.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "LicenseUserInfoDTO", Namespace = "http://contracts.example/ServiceWCF/2008/09/29")]
    public class LicenseUserInfoDTO : IExtensibleDataObject
    {
        #region Fields

        private LicenseDTO _licenseDto;
        private LicenseUserDTO _licenseUserDto;
        private LicenseLocationDTO _licenselocationDto;
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion

        #region Properties

        /// <summary>
        /// A null part is written as a nil element, which still counts as present for IsRequired. A
        /// receiver can therefore get a null part without an error.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public LicenseDTO LicenseDto
        {
            get { return _licenseDto; }
            set { _licenseDto = value; }
        }
        [DataMember(IsRequired = true, Order = 2)]
        public LicenseUserDTO LicenseUserDto
        {
            get { return _licenseUserDto; }
            set { _licenseUserDto = value; }
        }
        [DataMember(IsRequired = true, Order = 3)]
        public LicenseLocationDTO LicenselocationDto
        {
            get { return _licenselocationDto; }
            set { _licenselocationDto = value; }
        }
		/// <summary>
		/// Holds unknown elements from the sender for the next write.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionData; }
			set { _extensionData = value; }
		}
		#endregion
	}
}
