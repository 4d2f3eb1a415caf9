/*
 * Represents one reported incident as a data contract holding a source ID and name, a description,
 * a creator, timestamp text and an IsAuto integer. It is filled either through its property
 * setters, as serializers do, or from a DataRow whose non-null columns are copied in.
 * ExtensionData keeps members that data-contract deserialization did not recognise, so they are
 * written back out when the object is serialized again.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentReportedDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class IncidentReportedDTO : IExtensibleDataObject
    {
        #region 2008/09/09
        /// <summary>
        /// IncidentReportedDTO.
        /// </summary>

        public IncidentReportedDTO() { }

        int _incidentSourceID; string _sourceName; string _description; string _createdBy; string _timestamp;
        int _isAuto;

        [DataMemberAttribute]
        public int IncidentSourceID
        {
            get { return _incidentSourceID; }
            set { _incidentSourceID = value; }
        }

        [DataMemberAttribute]
        public string SourceName
        {
            get { return _sourceName; }
            set { _sourceName = value; }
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
        /// The DataRow constructor reads neither IsAuto nor Timestamp, so an object built from a
        /// row holds 0 and null here until they are assigned.
        /// </summary>
        [DataMemberAttribute]
        public int IsAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }

        /// <summary>
        /// Creates a new IncidentReportedDTO.
        /// </summary>
        public IncidentReportedDTO(DataRow dr)
        {
            // Each column is checked with IsNull before it is read, because Convert.ToInt32 throws
            // on DBNull; a NULL column just leaves the field at its default of 0 or null. Every
            // named column must exist in the row's table, since looking up an absent name throws.
            if (!dr.IsNull("IncidentSourceID"))
                _incidentSourceID = Convert.ToInt32(dr["IncidentSourceID"]);
            if (!dr.IsNull("SourceName"))
                _sourceName = dr["SourceName"].ToString();
            if (!dr.IsNull("Description"))
                _description = dr["Description"].ToString();
            if (!dr.IsNull("CreatedBy"))
                _createdBy = dr["CreatedBy"].ToString();
        }

        /// <summary>
        /// [NonSerialized] keeps this data out of binary serialization only; data-contract
        /// serialization still reaches it through the IExtensibleDataObject property below.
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
