using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Wire contract holding one project identifier; the name and namespace must match the peer's
    /// contract.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ProjectInfoDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ProjectInfoDTO: IExtensibleDataObject
    {
        /// <summary>
        /// The extension data that provides extensibilty in serialization and deserialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Gets or sets the Project Id.
        /// </summary>
        [DataMember]
        public string ProjectId { get; set; }

        /// <summary>
        /// Gets or sets the extensionData object for IExtensibleDataObject interface. 
        /// This property stores extra data during deserialization that is not recognized 
        /// by the current version of the data contract, and returns the stored data when 
        /// this class instance is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Returns whatever unknown members the data contract serializer kept on the last
            // deserialization, or null if none.
            get
            {
                return _extensionData;
            }
            // Set by the serializer during deserialization; overwriting it discards unknown
            // members that would otherwise be written back.
            set
            {
                _extensionData = value;
            }
        }
    }
}
