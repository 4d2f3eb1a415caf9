/*
 * Carries one incident header (an ID, a name and creator fields) as a WCF data contract. Its
 * DataRow constructor fills the backing fields directly. There is no Columns.Contains check, so
 * every column read must exist in the row's table. A DBNull value simply leaves the field at its
 * default.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentHeaderDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentHeaderDTO : IExtensibleDataObject
    {
        #region Members
        /// <summary>
        /// Defaults to 0 when the row holds DBNull, the same value a default-constructed instance
        /// has.
        /// </summary>
        private int _incidentheaderID;
        private string _headername;
        private string _createdby;
        /// <summary>
        /// A string rather than a DateTime, so the value passes through as text with no parsing.
        /// </summary>
        private string _createdon;
        /// <summary>
        /// Excluded from binary serialization. The data contract serializer keeps unknown members
        /// here through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int IncidentHeaderID
        {
            get
            {
                return _incidentheaderID;
            }

            set
            {
                _incidentheaderID = value;
            }
        }
        [DataMember]
        public string HeaderName
        {
            get
            {
                return _headername;
            }

            set
            {
                _headername = value;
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

        public IncidentHeaderDTO()
        {
        }

        /// <summary>
        /// Reads IncidentHeaderID, HeaderName and CreatedBy by name. For example, a row (5,
        /// 'Power', DBNull) gives ID 5, HeaderName 'Power' and a null CreatedBy. If the table lacks
        /// one of these columns, DataRow.IsNull throws ArgumentException.
        /// </summary>
        public IncidentHeaderDTO(DataRow dr)
        {
            if (!dr.IsNull("IncidentHeaderID"))
            {
                _incidentheaderID = Convert.ToInt32(dr["IncidentHeaderID"]);
            }

            if (!dr.IsNull("HeaderName"))
            {
                _headername = dr["HeaderName"].ToString();
            }

            if (!dr.IsNull("CreatedBy"))
            {
                _createdby = dr["CreatedBy"].ToString();
            }
        }
    }
}
