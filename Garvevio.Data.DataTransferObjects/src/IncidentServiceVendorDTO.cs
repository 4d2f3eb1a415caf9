/*
 * Describes a service vendor as a WCF data contract: its ID, name, postal address, contact person,
 * email, phones and creator fields. Each property wraps a private field, and the DataRow
 * constructor fills those fields directly, copying a column only when its value is not DBNull. No
 * Columns.Contains check is made, so the row must come from a table that defines all eleven
 * columns the constructor reads. By contrast, IncidentAdditionalDetailsDTO tolerates missing
 * address columns.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentServiceVendorDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentServiceVendorDTO : IExtensibleDataObject
    {
        #region Members
        /// <summary>
        /// Is 0 after row construction when ServiceVendorID is DBNull, the same as for a
        /// default-constructed instance.
        /// </summary>
        private int _servicevendorID;
        private string _vendorname;
        /// <summary>
        /// Address, Zip, City and Country are independent strings, and any of them may be null if
        /// its column was DBNull. Code that formats a full address has to allow for gaps.
        /// </summary>
        private string _address;
        private string _zip;
        private string _city;
        private string _country;
        private string _contactName;
        private string _email;
        private string _servicePhone;
        private string _cellPhone;
        private string _createdby;
        /// <summary>
        /// Kept as text rather than a DateTime, so no date parsing happens in this class.
        /// </summary>
        private string _createdon;

        /// <summary>
        /// Binary serialization skips this field. The data contract serializer uses it through
        /// ExtensionData to carry members this class does not declare.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int ServiceVendorID
        {
            get
            {
                return _servicevendorID;
            }

            set
            {
                _servicevendorID = value;
            }
        }

        [DataMember]
        public string VendorName
        {
            get
            {
                return _vendorname;
            }

            set
            {
                _vendorname = value;
            }
        }

        [DataMember]
        public string Address
        {
            get
            {
                return _address;
            }

            set
            {
                _address = value;
            }
        }

        [DataMember]
        public string Zip
        {
            get
            {
                return _zip;
            }

            set
            {
                _zip = value;
            }
        }

        [DataMember]
        public string City
        {
            get
            {
                return _city;
            }

            set
            {
                _city = value;
            }
        }
        [DataMember]
        public string Country
        {
            get
            {
                return _country;
            }

            set
            {
                _country = value;
            }
        }

        [DataMember]
        public string ContactName
        {
            get
            {
                return _contactName;
            }

            set
            {
                _contactName = value;
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

        [DataMember]
        public string ServicePhone
        {
            get
            {
                return _servicePhone;
            }

            set
            {
                _servicePhone = value;
            }
        }

        [DataMember]
        public string CellPhone
        {
            get
            {
                return _cellPhone;
            }

            set
            {
                _cellPhone = value;
            }
        }

        [DataMember]
        public string CreatedBy
        {
            get
            {
                return _createdby;
            }

            set
            {
                _createdby = value;
            }
        }

        [DataMember]
        public string CreatedOn
        {
            get
            {
                return _createdon;
            }

            set
            {
                _createdon = value;
            }
        }
        #endregion


        public IncidentServiceVendorDTO()
        {
        }

        /// <summary>
        /// Copies columns in a fixed order: the ID, the name, the address parts (Address, Zip,
        /// City, Country), then the contact details and CreatedBy. Example: a row with
        /// ServiceVendorID 12, Zip DBNull and City 'Oslo' gives ServiceVendorID 12, a null Zip and
        /// City 'Oslo'.
        /// </summary>
        public IncidentServiceVendorDTO(DataRow dr)
        {
            // DataRow.IsNull throws ArgumentException when the table lacks the named column. A
            // query that omits any of the eleven columns therefore aborts the constructor at that
            // column.
            if (!dr.IsNull("ServiceVendorID"))
            {
                // Convert.ToInt32 also accepts a numeric string: "12" becomes 12, while
                // non-numeric text throws FormatException.
                _servicevendorID = Convert.ToInt32(dr["ServiceVendorID"]);
            }

            if (!dr.IsNull("VendorName"))
            {
                _vendorname = dr["VendorName"].ToString();
            }

            if (!dr.IsNull("Address"))
            {
                _address = dr["Address"].ToString();
            }

            if (!dr.IsNull("Zip"))
            {
                _zip = dr["Zip"].ToString();
            }

            if (!dr.IsNull("City"))
            {
                _city = dr["City"].ToString();
            }

            if (!dr.IsNull("Country"))
            {
                _country = dr["Country"].ToString();
            }

            if (!dr.IsNull("ContactName"))
            {
                _contactName = dr["ContactName"].ToString();
            }

            if (!dr.IsNull("Email"))
            {
                _email = dr["Email"].ToString();
            }

            if (!dr.IsNull("ServicePhone"))
            {
                _servicePhone = dr["ServicePhone"].ToString();
            }

            if (!dr.IsNull("CellPhone"))
            {
                _cellPhone = dr["CellPhone"].ToString();
            }

            if (!dr.IsNull("CreatedBy"))
            {
                _createdby = dr["CreatedBy"].ToString();
            }
        }

        /// <summary>
        /// IExtensibleDataObject member. The data contract serializer stores unknown members here
        /// on read and writes them back on the next serialization.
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
