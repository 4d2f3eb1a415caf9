using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Pairs a machine with its audio device name; shares the namespace of the other contracts so
    /// peers resolve them together.
    /// </summary>
    [Serializable]
    [DataContract(Name = "AudioDeviceDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class AudioDeviceDTO : IExtensibleDataObject
    {
        /// <summary>
        /// The extension data that provides extensibilty in serialization and deserialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Gets or sets the MachineID.
        /// </summary>
        [DataMember]
        public int MachineID { get; set; }

        /// <summary>
        /// Gets or sets the AudioDevice.
        /// </summary>
        [DataMember]
        public string AudioDevice { get; set; }

        /// <summary>
        /// Gets or sets the extensionData object for IExtensibleDataObject interface.
        /// This property stores extra data during deserialization that is not recognized.
        /// by the current version of the data contract, and returns the stored data when
        /// this class instance is serialized again. 
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Null until a deserialization has recorded members unknown to this contract.
            get
            {
                return _extensionData;
            }
            set
            {
                // Replacing this value loses previously kept unknown members on the next
                // serialization.
                _extensionData = value;
            }
        }
    }
}
