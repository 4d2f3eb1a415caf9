/*
 * Bundles what an incident form needs into one WCF message: the incident records, the lookup lists
 * for its choice fields, two contact lists and the additional location details. It is a plain
 * container that creates none of its lists, so each one is null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentFormDataDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentFormDataDTO : IExtensibleDataObject
    {
        #region Members

        /// <summary>
        /// Skipped by binary serialization. The ExtensionData accessor below is what the data
        /// contract serializer uses to keep members it does not recognise.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;


        #endregion

        #region Properties

        [DataMember]
        public List<IncidentDTO> IncidentDetails { get; set; }

        /// <summary>
        /// Each lookup list holds KeyValuePairsDTO entries, each carrying only an integer ID, a
        /// name and an email.
        /// </summary>
        [DataMember]
        public List<KeyValuePairsDTO> IncidentTypes { get; set; }

        [DataMember]
        public List<KeyValuePairsDTO> IncidentReported { get; set; }

        [DataMember]
        public List<KeyValuePairsDTO> ServiceVendor { get; set; }

        [DataMember]
        public List<iCContactDetail> UserCustomer { get; set; }

        [DataMember]
        public List<KeyValuePairsDTO> GarvevioContract { get; set; }

        [DataMember]
        public List<KeyValuePairsDTO> IncidentHeader { get; set; }

        [DataMember]
        public List<iCContactDetail> LocationContacts { get; set; }

        [DataMember]
        public List<KeyValuePairsDTO> IncidentStatus { get; set; }

        [DataMember]
        public IncidentAdditionalDetailsDTO AdditionalDetails { get; set; }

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
