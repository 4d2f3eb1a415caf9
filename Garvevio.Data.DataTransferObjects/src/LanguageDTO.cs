using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// SOAP DTO class that contains language data.
    /// </summary>
    [DataContract(Name = "LanguageDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class LanguageDTO : IExtensibleDataObject
    {
        #region Private Variables
        /// <summary>
        /// Private variable for Language.
        /// </summary>
        private string _language;

        /// <summary>
        /// Private variable for Language ID.
        /// </summary>
        private int _languageId;

        /// <summary>
        /// Extensible Data Object
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        #endregion

        #region Public Properties
        /// <summary>
        /// Property that returns language name. LanguageName is required data contract.
        /// object is DataMember 1.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public string Language
        {
            // The member is required. Members with Order are written after all unordered ones, so
            // Profile, Type and the rest come first on the wire, in alphabetical order.
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Property that returns Language ID. LanguageID is required data contract.
        /// object is DataMember 2.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public int LanguageId
        {
            // Required as well, so a message without LanguageId fails to deserialize instead of
            // producing 0.
            get { return _languageId; }
            set { _languageId = value; }
        }

        /// <summary>
        /// Propertry to return Profile id.
        /// </summary>
        [DataMember]
        public int Profile { get; set; }

        /// <summary>
        /// Property to return Type.
        /// 1 : Master language.
        /// 2 : i18n based language.
        /// </summary>
        [DataMember]
        public int Type { get; set; }

        /// <summary>
        /// Propertry to determine the i18n
        /// </summary>
        [DataMember]
        public bool Isi18nActive { get; set; }
        /// <summary>
        /// pROPERTY TO RETURN SHORT NAME relating to the language 
        /// </summary>
        [DataMember]
        public string ShortName { get; set; }
        /// <summary>
        /// Property to return LANG IDENTIFIER RETURN DB;
        /// </summary>
        [DataMember]
        public string LangIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the last updated by.
        /// </summary>
        /// <value>The last updated by.</value>
        [DataMember]
        public int LastUpdatedBy { get; set; }
        #endregion
        #region IExtensibleDataObject Members
        /// <summary>
        /// Sets extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds members this contract does not know, so a round trip through an older build
            // keeps them intact.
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
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageDTO"/> class.
        /// </summary>
        public LanguageDTO()
        { }
    }
}
