/*
 * Describes one location: contact and address data, coordinates, related IDs and the last
 * heartbeat, together with arrays of location types and location players. The DataRow constructor
 * copies each column into its field and leaves a field at its default where the column is DBNull.
 * It then builds one LocationTypesDTO per row of dtLT and one LocationPlayersDTO per row of dtLP,
 * in row order. The parameterless constructor leaves everything empty for callers that fill the
 * properties themselves.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This DTO has been created to use Location Details
    /// </summary>
    [Serializable]
    [DataContract(Name = "LocationDetailsDTO",
        Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class LocationDetailsDTO : IExtensibleDataObject
    {
        /// <summary>
        /// A field keeps its default whenever the matching column is DBNull or the parameterless
        /// constructor is used: null for strings and arrays, 0 for numbers and DateTime.MinValue
        /// for _lastHeartbeat.
        /// </summary>
        int _locationId;
        string _fullName;
        string _shortName;
        string _address;
        string _contact;
        string _zip;
        string _cell;
        string _fax;
        string _city;
        string _country;
        string _url;
        string _email;
        double _latitude;
        double _longitude;
        int _profileId;
        int _locationTypeId;
        int _openingHourId;
        string _ipAddress;
        DateTime _lastHeartbeat;
        string _info;        
        // LocationTypesDTO[] + LocationPlayersDTO[]
        LocationTypesDTO[] _locationTypes;
        LocationPlayersDTO[] _locationPlayers;

        /// <summary>
        /// These DataMembers set no Name, Order or IsRequired. The wire name therefore equals the
        /// property name, members without Order are written in alphabetical order, and a missing
        /// element just leaves the default. Renaming a property changes the contract.
        /// </summary>
        [DataMember]
        public int LocationID
        {
            get { return _locationId; }
            set { _locationId = value; }
        }
        [DataMember]
        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }
        [DataMember]
        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }
        [DataMember]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        [DataMember]
        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        [DataMember]
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }
        [DataMember]
        public string Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        [DataMember]
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        [DataMember]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        [DataMember]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        [DataMember]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        [DataMember]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        [DataMember]
        public double Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        [DataMember]
        public double Logitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        [DataMember]
        public int ProfileID
        {
            get { return _profileId; }
            set { _profileId = value; }
        }
        [DataMember]
        public int LocationTypeID
        {
            get { return _locationTypeId; }
            set { _locationTypeId = value; }
        }
        [DataMember]
        public int OpeningHourID
        {
            get { return _openingHourId; }
            set { _openingHourId = value; }
        }
        [DataMember]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        /// <summary>
        /// LastHeartbeat has no DataMember attribute, so it is filled from the row but never sent
        /// or received by the DataContractSerializer; only [Serializable]-based formatters carry
        /// _lastHeartbeat.
        /// </summary>
        public DateTime LastHeartbeat
        {
            get { return _lastHeartbeat; }
            set { _lastHeartbeat = value; }
        }
        [DataMember]
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
        [DataMember]
        public LocationTypesDTO[] LocationTypes
        {
            get { return _locationTypes; }
            set { _locationTypes = value; }
        }
        [DataMember]
        public LocationPlayersDTO[] LocationPlayers
        {
            get { return _locationPlayers; }
            set { _locationPlayers = value; }
        }

        public LocationDetailsDTO()
        {
        }
        /// <summary>
        /// Every column read below must exist in dr's table, since indexing by a missing column
        /// name throws ArgumentException, and dtLT and dtLP must be non-null. Several properties
        /// take their value from a differently named column: FullName from LocationDescription,
        /// ShortName from LocationTitle, Cell from Phone and ProfileID from CustomerProfileID.
        /// </summary>
        public LocationDetailsDTO(DataRow dr, DataTable dtLT, DataTable dtLP)
        {
            if ( dr["LocationID"] != DBNull.Value )
                _locationId = Convert.ToInt32(dr["LocationID"]);
            if ( dr["LocationDescription"] != DBNull.Value )
                _fullName = dr["LocationDescription"].ToString();
            if ( dr["LocationTitle"] != DBNull.Value )
                _shortName = dr["LocationTitle"].ToString();
            if ( dr["Address"] != DBNull.Value )
                _address = dr["Address"].ToString();
            if ( dr["Contact"] != DBNull.Value )
                _contact = dr["Contact"].ToString();
            if ( dr["Zip"] != DBNull.Value )
                _zip = dr["Zip"].ToString();
            if ( dr["Phone"] != DBNull.Value )
                _cell = dr["Phone"].ToString();
            if ( dr["Fax"] != DBNull.Value )
                _fax = dr["Fax"].ToString();
            if ( dr["City"] != DBNull.Value )
                _city = dr["City"].ToString();
            if ( dr["Country"] != DBNull.Value )
                _country = dr["Country"].ToString();
            if ( dr["Info"] != DBNull.Value )
                _info = dr["Info"].ToString();
            if ( dr["Url"] != DBNull.Value )
                _url = dr["Url"].ToString();
            if ( dr["Email"] != DBNull.Value )
                _email = dr["Email"].ToString();
            if ( dr["Latitude"] != DBNull.Value )
                _latitude = Convert.ToDouble(dr["Latitude"]);
            if ( dr["Longitude"] != DBNull.Value )
                _longitude = Convert.ToDouble(dr["Longitude"]);
            if ( dr["CustomerProfileID"] != DBNull.Value )
                _profileId = Convert.ToInt32(dr["CustomerProfileID"]);
            if ( dr["LocationTypeID"] != DBNull.Value )
                _locationTypeId = Convert.ToInt32(dr["LocationTypeID"]);
            if ( dr["OpeningHourID"] != DBNull.Value )
                _openingHourId = Convert.ToInt32(dr["OpeningHourID"]);
            if ( dr["IPAddress"] != DBNull.Value )
                _ipAddress= dr["IPAddress"].ToString();
            // Convert.ToDateTime returns a stored DateTime as it is; no time zone adjustment is
            // made here.
            if ( dr["LastHeartbeat"] != DBNull.Value )
                _lastHeartbeat = Convert.ToDateTime(dr["LastHeartbeat"]);

            // If neither dtLT nor dtLP has rows, the method returns here. Both LocationTypes and
            // LocationPlayers then stay null.
            if ( dtLT.Rows.Count < 1 && dtLP.Rows.Count < 1 )
                return;
            // Reached when at least one of the two tables has rows, so both arrays get created.
            // For example, 0 type rows and 3 player rows give a zero-length LocationTypes and a
            // LocationPlayers of length 3.
            _locationTypes = new LocationTypesDTO[dtLT.Rows.Count];
            // i is the next free slot. Because each array is sized to its table's Rows.Count, i
            // ends equal to that count and never runs past the end.
            int i = 0;
            foreach ( DataRow item in dtLT.Rows )
                _locationTypes[i++] = new LocationTypesDTO(item);

            // Players are only read once at least one location type or player row exists. An empty
            // dtLP gives an empty array, not null.
            _locationPlayers = new LocationPlayersDTO[dtLP.Rows.Count];
            // i is reset so the player slots start at index 0 of the new array.
            i = 0;
            foreach ( DataRow item in dtLP.Rows )
                _locationPlayers[i++] = new LocationPlayersDTO(item);
        }

        #region IExtensibleDataObject Members
        /// <summary>
        /// Kept out of [Serializable]-based formatters. The DataContractSerializer stores unknown
        /// elements here through IExtensibleDataObject, so they are written back when the instance
        /// is sent again.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
        #endregion
    }
}
