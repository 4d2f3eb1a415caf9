/*
 * Presents an incident for display as a WCF data contract, carrying text such as the type and
 * source names where IncidentDTO carries numeric IDs. The DataRow constructor maps several columns
 * to properties with different names. It tolerates missing or null columns, except IncidentID,
 * which must be present and non-null.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentViewDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentViewDTO: IExtensibleDataObject
    {
        #region Members

        /// <summary>
        /// Not binary-serialized. It holds unknown data contract members through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int IncidentID { get; set; }

        [DataMember]
        public string IncidentType { get; set; }

        [DataMember]
        public string IncidentSource { get; set; }

        [DataMember]
        public int Severity { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public DateTime OpenedDate { get; set; }

        [DataMember]
        public int ProfileID { get; set; }

        [DataMember]
        public string Player { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Channel { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string Description { get; set; }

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

        public IncidentViewDTO()
        {

        }
        /// <summary>
        /// The mapping from columns to properties is not one-to-one. MachineName feeds Player,
        /// ChannelName feeds Channel and SourceName feeds IncidentSource. The Notes column feeds
        /// Description, so the Notes property is not set by this constructor.
        /// </summary>
        public IncidentViewDTO(System.Data.DataRow dr)
        {
            // Read without any check. A missing IncidentID column throws ArgumentException, and a
            // DBNull value makes Convert.ToInt32 throw InvalidCastException.
            IncidentID = Convert.ToInt32(dr["IncidentID"]);

            if (dr.Table.Columns.Contains("Severity") && !dr.IsNull("Severity"))
            {
                // Converted straight to Int32, so unlike IncidentDTO, Severity has no Int16 range
                // limit here.
                Severity = Convert.ToInt32(dr["Severity"]);
            }

            if (dr.Table.Columns.Contains("OpenedDate") && !dr.IsNull("OpenedDate"))
            {
                OpenedDate = Convert.ToDateTime(dr["OpenedDate"]);
            }

            // IncidentTypeName is used when it exists and holds a value; otherwise the
            // IncidentType column is tried. Example: IncidentTypeName DBNull and IncidentType
            // 'Hardware' set IncidentType to 'Hardware'. If both columns are missing or null, the
            // property stays null.
            if (dr.Table.Columns.Contains("IncidentTypeName") && !dr.IsNull("IncidentTypeName"))
            {
                IncidentType = dr["IncidentTypeName"].ToString();
            }
            else if (dr.Table.Columns.Contains("IncidentType") && !dr.IsNull("IncidentType"))
            {
                IncidentType = dr["IncidentType"].ToString();
            }

            if (dr.Table.Columns.Contains("SourceName") && !dr.IsNull("SourceName"))
            {
                IncidentSource = dr["SourceName"].ToString();
            }

            if (dr.Table.Columns.Contains("Status") && !dr.IsNull("Status"))
            {
                Status = dr["Status"].ToString();
            }

            if (dr.Table.Columns.Contains("MachineName") && !dr.IsNull("MachineName"))
            {
                Player = dr["MachineName"].ToString();
            }

            if (dr.Table.Columns.Contains("Notes") && !dr.IsNull("Notes"))
            {
                Description = dr["Notes"].ToString();
            }

            if (dr.Table.Columns.Contains("Location") && !dr.IsNull("Location"))
            {
                Location = dr["Location"].ToString();
            }

            if (dr.Table.Columns.Contains("ChannelName") && !dr.IsNull("ChannelName"))
            {
                Channel = dr["ChannelName"].ToString();
            }

        }
    }
}
