/*
 * Carries one album's cover images, keyed by EANUPC, in a WCF data contract: small, medium and
 * large front and back images plus a disc image, each paired with a boolean Has* flag. Every
 * property reads and writes its field directly, so nothing validates, copies or links values.
 * Elements the contract does not define are kept in ExtensionData and written back when the object
 * is serialized again.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// DTO for M-Data album cover info.
    /// </summary>
    [DataContract(Name = "AlbumCoverDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class AlbumCoverDTO : IExtensibleDataObject
    {
        string _EANUPC = null;
        /// <summary>
        /// Each Has* flag is stored apart from its byte array, and assigning an array never sets
        /// the flag, so a flag can be true while its array is null, or the other way round.
        /// </summary>
        bool _hasFrontCoverSmall = false;
        byte[] _FrontCoverSmall = null;
        bool _hasFrontCoverMedium = false;
        byte[] _FrontCoverMedium = null;
        bool _hasFrontCoverLarge = false;
        byte[] _FrontCoverLarge = null;
        bool _hasBackCoverSmall = false;
        byte[] _BackCoverSmall = null;
        bool _hasBackCoverMedium = false;
        byte[] _BackCoverMedium = null;
        bool _hasBackCoverLarge = false;
        byte[] _BackCoverLarge = null;
        /// <summary>
        /// No initializer, so a CreatedDate that is never set stays DateTime.MinValue and is sent
        /// with that value.
        /// </summary>
        DateTime _CreatedDate;
        bool _hasDiscImage = false;
        byte[] _discImage = null;

        int _lastUpdatedBy = 0;
        string _description = null;
        bool _doDelete = false;


        /// <summary>
        /// [NonSerialized] matters only for binary serialization through [Serializable];
        /// DataContractSerializer fills and writes this field through IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        /// <summary>
        /// DataContractSerializer skips field initializers when it creates an object during
        /// deserialization, so a message without CoverInfoAvailable yields false here, not true.
        /// </summary>
        private bool _coverInfoAvailable = true;


        public AlbumCoverDTO() { }

        #region Properties

        /// <summary>
        /// IsRequired makes deserialization throw when the EANUPC element is absent; a null value
        /// still counts as present because it is written as a nil element.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public string EANUPC
        {
            get { return _EANUPC; }
            set { _EANUPC = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so a caller that edits its bytes also edits
        /// this DTO's image.
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public byte[] FrontCoverSmall
        {
            get { return _FrontCoverSmall; }
            set { _FrontCoverSmall = value; }
        }
        [DataMember(IsRequired = false, Order = 3)]
        public byte[] FrontCoverMedium
        {
            get { return _FrontCoverMedium; }
            set { _FrontCoverMedium = value; }
        }
        [DataMember(IsRequired = false, Order = 4)]
        public byte[] FrontCoverLarge
        {
            get { return _FrontCoverLarge; }
            set { _FrontCoverLarge = value; }
        }
        [DataMember(IsRequired = false, Order = 5)]
        public byte[] BackCoverSmall
        {
            get { return _BackCoverSmall; }
            set { _BackCoverSmall = value; }
        }
        [DataMember(IsRequired = false, Order = 6)]
        public byte[] BackCoverMedium
        {
            get { return _BackCoverMedium; }
            set { _BackCoverMedium = value; }
        }
        [DataMember(IsRequired = false, Order = 7)]
        public byte[] BackCoverLarge
        {
            get { return _BackCoverLarge; }
            set { _BackCoverLarge = value; }
        }
        [DataMember(IsRequired = false, Order = 8)]
        public DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        /// <summary>
        /// Orders 9 to 14 put the Has* flags after every image array and CreatedDate on the wire.
        /// </summary>
        [DataMember(IsRequired = false, Order = 9)]
        public bool HasBackCoverLarge
        {
            get { return _hasBackCoverLarge; }
            set { _hasBackCoverLarge = value; }
        }

        [DataMember(IsRequired = false, Order = 10)]
        public bool HasBackCoverMedium
        {
            get { return _hasBackCoverMedium; }
            set { _hasBackCoverMedium = value; }
        }

        [DataMember(IsRequired = false, Order = 11)]
        public bool HasBackCoverSmall
        {
            get { return _hasBackCoverSmall; }
            set { _hasBackCoverSmall = value; }
        }

        [DataMember(IsRequired = false, Order = 12)]
        public bool HasFrontCoverSmall
        {
            get { return _hasFrontCoverSmall; }
            set { _hasFrontCoverSmall = value; }
        }

        [DataMember(IsRequired = false, Order = 13)]
        public bool HasFrontCoverMedium
        {
            get { return _hasFrontCoverMedium; }
            set { _hasFrontCoverMedium = value; }
        }

        [DataMember(IsRequired = false, Order = 14)]
        public bool HasFrontCoverLarge
        {
            get { return _hasFrontCoverLarge; }
            set { _hasFrontCoverLarge = value; }
        }

        /// <summary>
        /// Members with no Order are written before all ordered ones, alphabetically:
        /// CoverInfoAvailable, Description, DiscImage, DoDelete, HasDiscImage, LastUpdatedBy;
        /// giving any of them an Order changes that layout.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool HasDiscImage
        {
            get{ return _hasDiscImage;}
            set{ _hasDiscImage = value;}
        }

        [DataMember(IsRequired = false)]
        public byte[] DiscImage
        {
            get{ return _discImage;}
            set{ _discImage = value;}
        }

        [DataMember(IsRequired=false)]
        public int LastUpdatedBy
        {
            get{ return _lastUpdatedBy;}
            set{ _lastUpdatedBy = value;}
        }

        [DataMember(IsRequired = false)]
        public string Description
        {
            get{ return _description;}
            set{ _description = value;}
        }

        [DataMember(IsRequired=false)]
        public bool CoverInfoAvailable
        {
            get{ return _coverInfoAvailable;}
            set{ _coverInfoAvailable = value;}
        }

        [DataMember(IsRequired=false)]
        public bool DoDelete
        {
            get { return _doDelete; }
            set { _doDelete = value; }
        }

        /// <summary>
        /// Not a data member; it carries unknown elements through a read-modify-write round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }


        #endregion 
    }
}
