/*
 * Carries one lookup entry over WCF. Through IExtensibleDataObject it also keeps any data members
 * that a newer contract version sends but this class lacks, so they are written back out on the
 * next serialization instead of being dropped.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "LookupsDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class LookupsDTO: IExtensibleDataObject
    {
        private int _sno;
        private string _lookupType;
        private string _name;
        private string _description;
        /// <summary>
        /// Marked NonSerialized so binary formatters skip the extension blob; only the
        /// DataContractSerializer fills and reads it, through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public int Sno
        {
            get { return _sno; }
            set { _sno = value; }
        }

        [DataMember]
        public string LookupType
        {
            get { return _lookupType; }
            set { _lookupType = value; }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public Guid GuidId { get; set; }

        [DataMember]
        public Guid CustomerGuidId { get; set; }

        /// <summary>
        /// Not a DataMember, because the serializer reaches it through the interface rather than as
        /// a contract field.
        /// </summary>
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
