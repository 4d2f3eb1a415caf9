/*
 * Carries a media block's ID, title, description, and creation and update times as a WCF data
 * contract, each exposed through a property over a private field. All five members are required
 * and explicitly ordered. Elements outside the contract are kept in ExtensionData so they survive
 * round trips.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    #region MediaBlockDTO Class
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MediaBlockDTO : IExtensibleDataObject
    {
        #region Class Members
        /// <summary>
        /// The fields have no initializers, so an instance built with new holds 0, null and
        /// DateTime.MinValue until its properties are set. A required DateTime left unset is still
        /// written, as DateTime.MinValue.
        /// </summary>
        private int _MediaBlockID;
        private string _Title;
        private string _Description;
        private DateTime _CreatedOn;
        private DateTime _LastUpdatedOn;

        /// <summary>
        /// This field is skipped by [Serializable]-based formatters. DataContractSerializer reads
        /// and writes it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;

        #endregion

        #region Constructor
        public MediaBlockDTO()
        {
        }

        #endregion

        #region Public Properties

        [DataMember(IsRequired = true, Order = 1)]
        public int MediaBlockID
        {
            get { return _MediaBlockID; }
            set { _MediaBlockID = value; }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime CreatedOn
        {
            get { return _CreatedOn; }
            set { _CreatedOn = value; }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public DateTime LastUpdatedOn
        {
            get { return _LastUpdatedOn; }
            set { _LastUpdatedOn = value; }
        }
        #endregion

        #region Implementation of IExtensibleDataObject
        /// <summary>
        /// Holds data received that is not part of this contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
    #endregion
}
