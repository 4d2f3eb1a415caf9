/*
 * Bundles what one user can reach: lists of customers, profiles, locations, channels and play
 * blocks, an optional selected id of each kind, the customer name and logo, and an
 * AccessBasedApplications value. None of the lists is created here, so each stays null until a
 * caller assigns it or the payload carries it. Through IExtensibleDataObject, unknown elements
 * read into ExtensionData are written back when the object is sent again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29", Name = "UserAccessedDataDTO")]
    public class UserAccessedDataDTO : IExtensibleDataObject
    {
        [DataMemberAttribute]
        public int UserID { get; set; }

        [DataMemberAttribute]
        public List<CustomerDTO> Customers { get; set; }

        [DataMemberAttribute]
        public List<CustomerProfileDTO> CustomerProfiles { get; set; }

        [DataMemberAttribute]
        public List<LocationDTO> Locations { get; set; }

        [DataMemberAttribute]
        public List<ChannelDTO> Channels { get; set; }

        [DataMemberAttribute]
        public List<PlayBlockDTO> PlayBlocks { get; set; }

        /// <summary>
        /// Nullable ids let "no selection" (null) be told apart from an id of 0.
        /// </summary>
        [DataMemberAttribute]
        public int? CustomerID { get; set; }

        [DataMemberAttribute]
        public int? ProfileID { get; set; }

        [DataMemberAttribute]
        public int? LocationID { get; set; }

        [DataMemberAttribute]
        public int? ChannelID { get; set; }

        [DataMemberAttribute]
        public int? PlayBlockID { get; set; }

        [DataMemberAttribute]
        public string CustomerName { get; set; }

        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text, so a 3-byte logo becomes 4
        /// characters on the wire.
        /// </summary>
        [DataMemberAttribute]
        public byte[] Logo { get; set; }

        [DataMemberAttribute]
        public AccessBasedApplications AccessedApplications { get; set; }

        /// <summary>
        /// Like the other contracts, this field has a NonSerialized mark, so binary
        /// serialization leaves it out.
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
    }
}
