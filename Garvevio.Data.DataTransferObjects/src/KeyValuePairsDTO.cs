/*
 * Carries one lookup entry as a WCF data contract: an integer ID, a name and an email.
 * IncidentFormDataDTO uses it for its choice lists. It has only a parameterless constructor, so
 * instances are filled through the property setters.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "KeyValuePairsDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class KeyValuePairsDTO : IExtensibleDataObject
    {
        #region Members
        private int _id;
        private string _name;
        /// <summary>
        /// Nothing in this class sets it, so it stays null unless whoever builds the entry assigns
        /// it.
        /// </summary>
        private string _email;

        /// <summary>
        /// Excluded from binary serialization. The data contract serializer keeps unrecognised
        /// members here through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int ID
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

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

        public KeyValuePairsDTO()
        {
        }
    }
}
