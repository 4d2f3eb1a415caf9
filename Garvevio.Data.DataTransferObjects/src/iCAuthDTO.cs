/*
 * Carries a customer's ID with its profile and location lists in one WCF data contract. Because it
 * implements IExtensibleDataObject, the DataContractSerializer keeps elements it does not
 * recognise in ExtensionData and writes them back when the object is sent on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Data contract for customer authentication data transfer.
    /// </summary>
    [DataContract(Name = "iCAuthDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class iCAuthDTO : IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized makes Serializable-based formatters skip this field. It has no DataMember
        /// and travels only through the IExtensibleDataObject mechanism.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        private int _customerId;
        private List<CustomerProfileDTO> _profiles;
        private List<LocationDetailsDTO> _locations;

        [DataMember]
        public Int32 CustomerID
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        [DataMember]
        public List<CustomerProfileDTO> Profiles
        {
            get { return _profiles; }
            set { _profiles = value; }
        }

        [DataMember]
        public List<LocationDetailsDTO> Locations
        {
            get { return _locations; }
            set { _locations = value; }
        }


        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }
}
