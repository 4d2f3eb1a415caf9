/*
 * Describes one incident status entry as a WCF data contract, with a DataRow constructor that
 * fills the backing fields. The entry holds a numeric ID, a status text, a separate report status
 * text and creator fields. Columns are read by name without a Columns.Contains check, so the table
 * must define IncidentStatusID, Status, ReportStatus and CreatedBy. A DBNull value leaves its
 * field at the default.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentStatusDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentStatusDTO : IExtensibleDataObject
    {
        #region Members
        private int _incidentStatusID;
        private string _status;
        /// <summary>
        /// Filled from the ReportStatus column independently of Status, so either can be null while
        /// the other is set.
        /// </summary>
        private string _reportstatus;
        private string _createdby;
        private string _createdon;

        /// <summary>
        /// Ignored by binary serialization. It is reached by the data contract serializer through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int IncidentStatusID
        {
            get
            {
                return _incidentStatusID;
            }

            set
            {
                _incidentStatusID = value;
            }
        }

        [DataMember]
        public string Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        [DataMember]
        public string ReportStatus
        {
            get
            {
                return _reportstatus;
            }

            set
            {
                _reportstatus = value;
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

        public IncidentStatusDTO()
        {
        }


        /// <summary>
        /// Example: a row (3, 'Open', DBNull, 'admin') yields IncidentStatusID 3, Status 'Open', a
        /// null ReportStatus and CreatedBy 'admin'. A missing column makes DataRow.IsNull throw
        /// ArgumentException.
        /// </summary>
        public IncidentStatusDTO(DataRow dr)
        {
            if (!dr.IsNull("IncidentStatusID"))
            {
                _incidentStatusID = Convert.ToInt32(dr["IncidentStatusID"]);
            }
            if (!dr.IsNull("Status"))
            {
                _status = dr["Status"].ToString();
            }
            if (!dr.IsNull("ReportStatus"))
            {
                _reportstatus = dr["ReportStatus"].ToString();
            }
            if (!dr.IsNull("CreatedBy"))
            {
                _createdby = dr["CreatedBy"].ToString();
            }
        }
    }
}
