/*
 * Carries an integer ID and a string Title over WCF under a fixed data contract name and
 * namespace. It implements IExtensibleDataObject, so XML elements that the contract does not
 * declare are kept in ExtensionData on read and written back on reserialization. Both members are
 * required and ordered, so ID always comes before Title on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    #region GenralDTO
    /// <summary>
    /// GenralDTO
    /// </summary>
    [DataContract(Name = "GenralDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class GenralDTO : IExtensibleDataObject
    {
        #region Public Properties
        /// <summary>
        /// ID
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public Int32 ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        /// <summary>
        /// Title
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public String Title
        {
            get { return _title; }
            set { _title = value; }
        }
        #endregion
        #region Private Variables
        /// <summary>
        /// These fields have no validation. A null Title is still written as a nil element, which
        /// satisfies IsRequired because that rule checks only that the element is present.
        /// </summary>
        private Int32 _iD;
        private String _title;
        /// <summary>
        /// This field is skipped by the field serialization that [Serializable] enables;
        /// DataContractSerializer reaches it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion
        #region contructors
        /// <summary>
        /// GenralDTO
        /// </summary>
        public GenralDTO()
        {
        }
        #endregion
        #region IExtensibleDataObject Members
        /// <summary>
        /// ExtensionData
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
        #endregion
    }
    #endregion
}
