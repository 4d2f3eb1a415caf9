/*
 * Holds one row of a dynamic-channel summary as a WCF data contract: id, name, match count,
 * totals, limit, machine name and id, and last update time. Its DataRow constructor copies each
 * column that is present and not DBNull, leaving the others at their defaults. It then chooses
 * total from either the Total column or the already-read DBServerCount, based on the first
 * '|'-separated part of Library.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable()]
    [DataContract(
        Name = "DynamicFilterChannelDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class DynamicFilterChannelDTO
    {
        #region fields;

        private int _id;
        private string _name;
        private int _filterCount;
        private int _total;
        private int _limitTo;
        private string _pcName;
        private DateTime _updateTime;
        private int? _machineId;
        private int _dbServerCount;
        private int _gTotal;
        #endregion

        [DataMember]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The lowercase names filterCount and total are also the data member names on the wire, so
        /// renaming either property changes the contract.
        /// </summary>
        [DataMember]
        public int filterCount
        {
            get { return _filterCount; }
            set { _filterCount = value; }
        }

        [DataMember]
        public int total
        {
            get { return _total; }
            set { _total = value; }
        }

        [DataMember]
        public int LimitTo
        {
            get { return _limitTo; }
            set { _limitTo = value; }
        }

        [DataMember]
        public string PCName
        {
            get { return _pcName; }
            set { _pcName = value; }
        }

        [DataMember]
        public DateTime UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }

        [DataMember]
        public int? MachineId
        {
            get { return _machineId; }
            set { _machineId = value; }
        }

        [DataMember]
        public int DBServerCount
        {
            get { return _dbServerCount; }
            set { _dbServerCount = value; }
        }

        [DataMember]
        public int GTotal
        {
            get { return _gTotal; }
            set { _gTotal = value; }
        }

        /// <summary>
        /// Missing or DBNull columns leave their members at defaults: numbers read 0, Name and
        /// PCName null, MachineId null and UpdateTime DateTime.MinValue.
        /// </summary>
        public DynamicFilterChannelDTO(DataRow dr)
        {
            if (dr.Table.Columns.Contains("ChannelId") && !dr.IsNull("ChannelId"))
            {
                Id = Convert.ToInt32(dr["ChannelId"]);
            }
            if (dr.Table.Columns.Contains("MachineId") && !dr.IsNull("MachineId"))
            {
                MachineId = Convert.ToInt32(dr["MachineId"]);
            }
            if (dr.Table.Columns.Contains("ChannelName") && !dr.IsNull("ChannelName"))
            {
                Name = Convert.ToString(dr["ChannelName"]);
            }
            if (dr.Table.Columns.Contains("Count") && !dr.IsNull("Count"))
            {
                filterCount = Convert.ToInt32(dr["Count"]);
            }
            if (dr.Table.Columns.Contains("LastUpdate") && !dr.IsNull("LastUpdate"))
            {
                UpdateTime = Convert.ToDateTime(dr["LastUpdate"]);
            }
            if (dr.Table.Columns.Contains("PCName") && !dr.IsNull("PCName"))
            {
                PCName = Convert.ToString(dr["PCName"]);
            }
            if (dr.Table.Columns.Contains("LimitTo") && !dr.IsNull("LimitTo"))
            {
                LimitTo = Convert.ToInt32(dr["LimitTo"]);
            }
            // DBServerCount must be read before the total block below, which copies it when
            // Library selects "2".
            if (dr.Table.Columns.Contains("DBServerCount") && !dr.IsNull("DBServerCount"))
            {
                DBServerCount = Convert.ToInt32(dr["DBServerCount"]);
            }
            // total stays 0 when Total is missing or null, even if Library would have selected
            // DBServerCount.
            if (dr.Table.Columns.Contains("Total") && !dr.IsNull("Total"))
            {
                if (dr.Table.Columns.Contains("Library") && !dr.IsNull("Library"))
                {
                    // Only the trimmed text before the first '|' is compared. Example: "2 | extra"
                    // yields "2", so total takes DBServerCount, while "12|x" yields "12" and total
                    // comes from Total. A Library with no '|' is compared whole.
                    string lib = Convert.ToString(dr["Library"]).Split('|')[0].Trim();
                    if (lib == "2")
                    {
                        total = DBServerCount;
                    }
                    else
                    {
                        total = Convert.ToInt32(dr["Total"]);
                    }
                }
                else
                {
                    total = Convert.ToInt32(dr["Total"]);
                }
            }
            if (dr.Table.Columns.Contains("GTotal") && !dr.IsNull("GTotal"))
            {
                GTotal = Convert.ToInt32(dr["GTotal"]);
            }

        }
        public DynamicFilterChannelDTO()
        {

        }
    }
}
