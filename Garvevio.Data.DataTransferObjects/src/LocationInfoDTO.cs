/*
 * Holds a short summary of one location for WCF transfer: title, address, phone, contact, IP
 * address, opening hour and a status number. The DataRow constructor copies each column into its
 * field when the column is not DBNull. The parameterless constructor leaves every field at its
 * default for callers that set properties directly.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// This DTO has been created to use Location Information
    /// </summary>
    [Serializable]
    [DataContract(Name = "LocationInfoDTO",
        Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class LocationInfoDTO : IExtensibleDataObject
    {
        /// <summary>
        /// ShortName is read from the LocationTitle column and Cell from Phone; every other field
        /// comes from the column that matches its name.
        /// </summary>
        int _locationId;
        string _shortName;
        string _address;
        string _cell;
        string _zip;
        string _city;
        string _contact;
        string _ipAddress;
        string _openingHour;
        int _status;

        [DataMember]
        public int LocationId
        {
            get { return _locationId; }
            set { _locationId = value; }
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
        public string Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        [DataMember]
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }
        [DataMember]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        [DataMember]
        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        [DataMember]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        [DataMember]
        public string OpeningHour
        {
            get { return _openingHour; }
            set { _openingHour = value; }
        }
        [DataMember]
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public LocationInfoDTO()
        {
        }

        /// <summary>
        /// Every column named below must exist in dr's table, or the indexer throws
        /// ArgumentException. A non-null value that Convert.ToInt32 cannot turn into an int throws
        /// as well.
        /// </summary>
        public LocationInfoDTO(DataRow dr)
        {
            if ( dr["LocationID"] != DBNull.Value )
                _locationId = Convert.ToInt32(dr["LocationID"]);
            if ( dr["LocationTitle"] != DBNull.Value )
                _shortName = dr["LocationTitle"].ToString();
            if ( dr["Address"] != DBNull.Value )
                _address = dr["Address"].ToString();
            if ( dr["Contact"] != DBNull.Value )
                _contact = dr["Contact"].ToString();
            if ( dr["Phone"] != DBNull.Value )
                _cell = dr["Phone"].ToString();
            if ( dr["City"] != DBNull.Value )
                _city = dr["City"].ToString();
            if ( dr["Zip"] != DBNull.Value )
                _zip = dr["Zip"].ToString();
            if ( dr["IPAddress"] != DBNull.Value )
                _ipAddress = dr["IPAddress"].ToString();
            // OpeningHour is kept as text, whatever the column type is, through ToString on the
            // cell value.
            if ( dr["OpeningHour"] != DBNull.Value )
                _openingHour = dr["OpeningHour"].ToString();
            // A DBNull Status is set to 0 explicitly, the same value a new instance already holds,
            // so a null status and a stored 0 cannot be told apart afterwards.
            if ( dr["Status"] != DBNull.Value )
                _status = Convert.ToInt32(dr["Status"]);
            else
                _status = 0;
        }

        #region IExtensibleDataObject Members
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
