/*
 * Describes a site for WCF clients: its identity, owning customer and profile, address, active and
 * reseller flags, coordinates, an optional contact, and a nested TimeInfoDTO. No member sets Order
 * or IsRequired, so DataContractSerializer writes the members alphabetically. Any element missing
 * from an incoming message leaves that member at its default of 0, false or null. LocationDTO
 * keeps undeclared elements in ExtensionData, but TimeInfoDTO does not implement
 * IExtensibleDataObject, so extra elements inside it are dropped.
 */
using System;
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Location DTO
    /// </summary>
    [DataContract(Name = "LocationDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class LocationDTO : IExtensibleDataObject
    {
        #region Private Variables
        /// <summary>
        /// These backing fields serve the three explicit properties. The wire format is unaffected
        /// by this choice, because the contract is built from the [DataMember] properties, not the
        /// fields.
        /// </summary>
        private Int32 _locationId;
        private String _locationName;
        private string _locationDescription;
        #endregion


        #region Public Properties
        [DataMember]
        public Int32 LocationID
        {
            get { return _locationId; }
            set { _locationId = value; }
        }

        [DataMember]
        public String LocationName
        {
            get { return _locationName; }
            set { _locationName = value; }
        }

        [DataMember]
        public string LocationDescription
        {
            get { return _locationDescription; }
            set { _locationDescription = value; }
        }

        [DataMember]
        public Int32 LocationTypeID { get; set; }

        /// <summary>
        /// CustProfileID and CustomerProfileID are separate members with independent values, and
        /// both are serialized; setting one leaves the other unchanged.
        /// </summary>
        [DataMember]
        public Int32 CustProfileID { get; set; }

        [DataMember]
        public int CustomerProfileID { get; set; }

        [DataMember]
        public string CustomerProfileName { get; set; }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Active is a string that is separate from the boolean IsActive; nothing in this class
        /// links the two.
        /// </summary>
        [DataMember]
        public string Active { get; set; }

        [DataMember]
        public Boolean IsLinked { get; set; }

        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// From and To are passed through as plain strings, without parsing or format checks.
        /// </summary>
        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string To { get; set; }

        /// <summary>
        /// Group Member id required in WiFi Registration to broadcast Sms.
        /// </summary>
        [DataMember]
        public int GroupMemberId { get; set; }
        /// <summary>
        /// Property to return the active status of a site.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// Property to return if the site is a reseller.
        /// </summary>
        [DataMember]
        public bool IsReseller { get; set; }
        /// <summary>
        /// Property to return latitude.
        /// </summary>
        [DataMember]
        public double Latitude { get; set; }
        /// <summary>
        /// Property to return longitutude.
        /// </summary>
        [DataMember]
        public double Longitude { get; set; }
        /// <summary>
        /// Property to return TimeInfo.
        /// </summary>
        [DataMember]
        public TimeInfoDTO TimeInfo { get; set; }

        /// <summary>
        /// Because ContactID is nullable, "no contact" is sent as a nil element, which a reader can
        /// tell apart from an ID of 0.
        /// </summary>
        [DataMember]
        public Int32? ContactID { get; set; }
        [DataMember]
        public string ContactEmail { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactCell { get; set; }
        [DataMember]
        public string ContactPosition { get; set; }
        #endregion
        #region contructors
        /// <summary>
        /// LocationDTO
        /// </summary>
        public LocationDTO()
        { }
        #endregion
        #region IExtensibleDataObject Members
        /// <summary>
        /// Extensible DataObject
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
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

    /// <summary>
    /// TimeInfoDTO class for location timezone information.
    /// </summary>
    [DataContract]
    public class TimeInfoDTO
    {
        /// <summary>
        /// These are nullable, so a missing or nil element deserializes to null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Time { get; set; }
        [DataMember]
        public DateTime? Sunrise { get; set; }
        [DataMember]
        public DateTime? Sunset { get; set; }
        [DataMember]
        public string TimeZoneID { get; set; }
        /// <summary>
        /// The offsets are decimal, so a fractional value such as 5.5 is carried exactly, without
        /// binary rounding.
        /// </summary>
        [DataMember]
        public decimal RawOffset { get; set; }
        [DataMember]
        public decimal DSTOffset { get; set; }
    }
}
