/*
 * Represents one incident type as a data contract holding an ID, a type name, a description, a
 * creator and timestamp text, filled by property setters or from a DataRow. The row constructor
 * copies only the columns that are not NULL and never fills Timestamp. ExtensionData holds members
 * that data-contract deserialization did not recognise, so they are written out again on
 * reserialization.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentTypeDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class IncidentTypeDTO : IExtensibleDataObject
    {
        #region 2008/09/09
        /// <summary>
        /// IncidentTypeDTO.
        /// </summary>

        public IncidentTypeDTO() { }

        int _incidentTypeID; string _typeName; string _description; string _createdBy; string _timestamp;

        [DataMemberAttribute]
        public int IncidentTypeID
        {
            get { return _incidentTypeID; }
            set { _incidentTypeID = value; }
        }

        [DataMemberAttribute]
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        [DataMemberAttribute]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMemberAttribute]
        public string CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }

        [DataMemberAttribute]
        public string Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        /// <summary>
        /// Creates a new IncidentTypeDTO.
        /// </summary>
        public IncidentTypeDTO(DataRow dr)
        {
            // IsNull is checked first because Convert.ToInt32 throws on DBNull, so a NULL ID
            // leaves 0. A stored value of 12, even in a bigint column, becomes 12, while a value
            // outside int range throws OverflowException.
            if (!dr.IsNull("IncidentTypeID"))
                _incidentTypeID = Convert.ToInt32(dr["IncidentTypeID"]);
            if (!dr.IsNull("TypeName"))
                _typeName = dr["TypeName"].ToString();
            if (!dr.IsNull("Description"))
                _description = dr["Description"].ToString();
            if (!dr.IsNull("CreatedBy"))
                _createdBy = dr["CreatedBy"].ToString();
        }

        /// <summary>
        /// Excluded from binary serialization only; the data contract still round-trips it through
        /// ExtensionData.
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
