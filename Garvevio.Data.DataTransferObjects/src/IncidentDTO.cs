/*
 * Represents a single incident record as a WCF data contract and can build itself from a DataRow
 * whose columns vary between queries. Each property is set only when its column exists in the
 * row's table and, for most columns, when the value is not DBNull. Otherwise the property keeps
 * its default: 0 for ints, null for strings, DateTime.MinValue for OpenedDate and null for
 * ClosedDate. Numeric columns are converted with System.Convert, and text columns with ToString.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "IncidentDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class IncidentDTO : IExtensibleDataObject
    {
        #region Members

        /// <summary>
        /// Not written by binary serialization. The data contract serializer fills and reads it
        /// through ExtensionData, so unknown members from a peer survive a round trip.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionData;
        #endregion

        #region Properties
        [DataMember]
        public int IncidentID { get; set; }
 
        [DataMember]
        public int  MachineApplicationId { get; set; }

        [DataMember]
        public int IncidentTypeID { get; set; }

        [DataMember]
        public int IncidentSourceID { get; set; }

        [DataMember]
        public int IncidentHeaderID { get; set; }

        [DataMember]
        public int Severity { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int ServiceVendorID { get; set; }

        [DataMember]
        public int LocationContactID { get; set; }

        [DataMember]
        public int ContractorID { get; set; }

        [DataMember]
        public string Header { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string EmailMessage { get; set; }

        [DataMember]
        public int AutoClose { get; set; }

        [DataMember]
        public DateTime OpenedDate { get; set; }

        [DataMember]
        public string OpenedByUser { get; set; }
 
        [DataMember]
        public string OpenedByIP { get; set; } 

        /// <summary>
        /// Nullable so that an open incident can have no close date. By contrast, OpenedDate is a
        /// plain DateTime and stays DateTime.MinValue when the row lacks it.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> ClosedDate { get; set; }

        [DataMember]
        public string ClosedByUser { get; set; }

        [DataMember]
        public string ClosedByIP { get; set; }

        [DataMember]
        public int IncidentStatusID { get; set; }

        [DataMember]
        public bool IsClosed { get; set; }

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

        public IncidentDTO()
        {
        }

        /// <summary>
        /// Looks up every column by name and tests Columns.Contains first, so rows from different
        /// queries can be used. Convert rounds and parses: a decimal 3.6 in an int column becomes
        /// 4, and a string "12" becomes 12. Text that is not a number throws FormatException and
        /// aborts construction.
        /// </summary>
        public IncidentDTO(DataRow dr)
        {
            // This column has no DBNull guard. A null IncidentID makes Convert.ToInt32 throw
            // InvalidCastException, and the constructor fails.
            if (dr.Table.Columns.Contains("IncidentID"))
            {
                IncidentID = Convert.ToInt32(dr["IncidentID"]);
            }

            if (dr.Table.Columns.Contains("MachineApplicationId") && !dr.IsNull("MachineApplicationId"))
            {
                MachineApplicationId = Convert.ToInt32(dr["MachineApplicationId"]);
            }

            if (dr.Table.Columns.Contains("IncidentTypeID") && !dr.IsNull("IncidentTypeID"))
            {
                IncidentTypeID = Convert.ToInt32(dr["IncidentTypeID"]);
            }

            if (dr.Table.Columns.Contains("IncidentSourceID") && !dr.IsNull("IncidentSourceID"))
            {
                IncidentSourceID = Convert.ToInt32(dr["IncidentSourceID"]);
            }

            if (dr.Table.Columns.Contains("IncidentHeaderID") && !dr.IsNull("IncidentHeaderID"))
            {
                IncidentHeaderID = Convert.ToInt32(dr["IncidentHeaderID"]);
            }

            if (dr.Table.Columns.Contains("Severity") && !dr.IsNull("Severity"))
            {
                // The value goes through Int16 and is then widened to int, so it must lie within
                // -32768..32767. For example, 40000 throws OverflowException even though Severity
                // itself is an int.
                Severity = Convert.ToInt16(dr["Severity"]);
            }

            if (dr.Table.Columns.Contains("Status") && !dr.IsNull("Status"))
            {
                Status = dr["Status"].ToString();
            }

            if (dr.Table.Columns.Contains("ServiceVendorID") && !dr.IsNull("ServiceVendorID"))
            {
                ServiceVendorID = Convert.ToInt32(dr["ServiceVendorID"]);
            }

            if (dr.Table.Columns.Contains("LocationContactID") && !dr.IsNull("LocationContactID"))
            {
                LocationContactID = Convert.ToInt32(dr["LocationContactID"]);
            }

            if (dr.Table.Columns.Contains("ContractorID") && !dr.IsNull("ContractorID"))
            {
                ContractorID = Convert.ToInt32(dr["ContractorID"]);
            }

            if (dr.Table.Columns.Contains("Header") && !dr.IsNull("Header"))
            {
                Header = dr["Header"].ToString();
            }

            // No DBNull check here. DBNull.ToString returns an empty string, so a null Notes value
            // yields "" rather than null, unlike the other string properties.
            if (dr.Table.Columns.Contains("Notes"))
            {
                Notes = dr["Notes"].ToString();
            }

            if (dr.Table.Columns.Contains("EmailMessage") && !dr.IsNull("EmailMessage"))
            {
                EmailMessage = dr["EmailMessage"].ToString();
            }

            if (dr.Table.Columns.Contains("AutoClose") && !dr.IsNull("AutoClose"))
            {
                AutoClose = Convert.ToInt32(dr["AutoClose"]);
            }

            if (dr.Table.Columns.Contains("OpenedDate") && !dr.IsNull("OpenedDate"))
            {
                // Convert.ToDateTime takes a DateTime value as is and parses a string using the
                // current culture. A date stored as text therefore depends on the server's culture
                // settings.
                OpenedDate = Convert.ToDateTime(dr["OpenedDate"]);
            }

            if (dr.Table.Columns.Contains("OpenedByUser") && !dr.IsNull("OpenedByUser"))
            {
                OpenedByUser = dr["OpenedByUser"].ToString();
            }

            if (dr.Table.Columns.Contains("OpenedByIP") && !dr.IsNull("OpenedByIP"))
            {
                OpenedByIP = dr["OpenedByIP"].ToString();
            }

            if (dr.Table.Columns.Contains("ClosedDate") && !dr.IsNull("ClosedDate"))
            {
                // Assigned only when a value is present, so an incident with no close date keeps
                // ClosedDate null.
                ClosedDate = Convert.ToDateTime(dr["ClosedDate"]);
            }

            if (dr.Table.Columns.Contains("ClosedByUser") && !dr.IsNull("ClosedByUser"))
            {
                ClosedByUser = dr["ClosedByUser"].ToString();
            }

            if (dr.Table.Columns.Contains("ClosedByIP") && !dr.IsNull("ClosedByIP"))
            {
                ClosedByIP = dr["ClosedByIP"].ToString();
            }

            if (dr.Table.Columns.Contains("IncidentStatusID") && !dr.IsNull("IncidentStatusID"))
            {
                IncidentStatusID = Convert.ToInt32(dr["IncidentStatusID"]);
            }
        }
    }
}
