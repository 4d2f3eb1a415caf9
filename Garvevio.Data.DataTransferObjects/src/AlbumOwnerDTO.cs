/*
 * Links an album's EANUPC to an owner and a creator user for a WCF data contract, all three
 * required on deserialization, with optional album and track totals and a timestamp; unknown
 * elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Garvevio.Data;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// DTO to display albums in the M-Data Work Order.
    /// </summary>
    [DataContract(Name = "AlbumOwnerDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class AlbumOwnerDTO : IExtensibleDataObject
    {
        int _OwnerId = 0;
        string _EANUPC = null;
        int _CreatorUserId = 0;
        int _totalAlbumsCount = 0;
        int _totalTracksCount = 0;
        /// <summary>
        /// Left unset, TimeStamp holds DateTime.MinValue and is serialized with that value.
        /// </summary>
        DateTime _TimeStamp;


        [NonSerialized]
        private ExtensionDataObject _extensionData;

        public AlbumOwnerDTO()
		{
		}

        #region Properties

        /// <summary>
        /// IsRequired checks presence only: an incoming 0 passes, while a missing element makes
        /// deserialization throw.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
	    public int OwnerId
        {
		    get{ return _OwnerId;}
		    set{ _OwnerId = value;}
	    }
	    [DataMember(IsRequired = true, Order = 2)]
	    public string EANUPC
        {
		    get{ return _EANUPC;}
		    set{ _EANUPC = value;}
	    }
        [DataMember(IsRequired = true, Order = 3)]
        public int CreatorUserId
        {
            get { return _CreatorUserId; }
            set { _CreatorUserId = value; }
        }

        [DataMember(IsRequired = false, Order = 4)]
        public int TotalAlbumsCount
        {
            get { return _totalAlbumsCount; }
            set { _totalAlbumsCount = value; }
        }
        [DataMember(IsRequired = false, Order = 5)]
        public int TotalTracksCount
        {
            get { return _totalTracksCount; }
            set { _totalTracksCount = value; }
        }

        [DataMember(IsRequired = false, Order = 6)]
        public DateTime TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        /// <summary>
        /// Outside the contract; DataContractSerializer stores unrecognised elements here and
        /// writes them back out unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }

        #endregion
    }
}
