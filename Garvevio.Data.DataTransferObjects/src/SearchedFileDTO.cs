/*
 * Carries one media ID, a status text and an add, update or delete mode across a data-contract
 * boundary, with every member required and serialized in a fixed order. Members the contract does
 * not declare are kept in ExtensionData, so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = @"SearchedFileDTO", Namespace = @"http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class SearchedFileDTO : IExtensibleDataObject
    {
        [DataContract(Name = @"SearchedFileDTO.Mode", Namespace = @"http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
        public enum Mode
        {
            /// <summary>
            /// Only values marked EnumMember can be serialized. The numeric values are fixed, and
            /// because Add is 0, Add is the mode of an instance built with the parameterless
            /// constructor.
            /// </summary>
            [EnumMember]
            Add = 0,
            [EnumMember]
            Update = 1,
            [EnumMember]
            Delete = 2
            //default is add
        }

        private int _mediaId;

        /// <summary>
        /// IsRequired makes deserialization fail when the element is missing. Order places MediaID,
        /// Status and QueryMode first, second and third.
        /// </summary>
        [DataMember(IsRequired = true,
                    Order = 1)]
        public int MediaID
        {
            get
            {
                return _mediaId;
            }
            set
            {
                _mediaId = value;
            }
        }

        private string _status;

        [DataMember(IsRequired = true,
                    Order = 2)]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        private Mode _mode;

        [DataMember(IsRequired = true,
                    Order = 3)]
        public Mode QueryMode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }

        /// <summary>
        /// This field is excluded from the [Serializable] binary path, so extension data is kept
        /// only through the data-contract serializer.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public SearchedFileDTO()
        {
        }

        /// <summary>
        /// Generates an instance of SearchedFileDTO on these values.
        /// </summary>
        public SearchedFileDTO(int mediaId, string status, Mode queryMode)
        {
            _mediaId = mediaId;
            _status = status;
            _mode = queryMode;
        }

        #region IExtensibleDataObject Members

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
