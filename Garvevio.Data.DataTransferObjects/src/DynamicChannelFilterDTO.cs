/*
 * Carries one dynamic channel's filter settings between service and client as a WCF data contract:
 * rating, tempo, period, style and catalogue criteria, a row limit and a library. Most criteria
 * are kept as raw strings, and this type does no parsing or range checks on them. The DataRow
 * constructor fills the object from a query result. It copies each column only when the table has
 * it and the cell is not DBNull. It then derives DbServer from Library and MachineId once both are
 * set. Objects made by the parameterless constructor or by deserialization hold only what was
 * assigned or sent.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Both attributes take effect. [Serializable] lets field-based formatters copy the private
    /// fields, while the DataContractSerializer used by WCF sends only the [DataMember] properties.
    /// The contract Name and Namespace form the type's identity on the wire, so changing either
    /// breaks clients built against the current contract.
    /// </summary>
    [Serializable()]
    [DataContract(
        Name = "DynamicChannelFilterDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class DynamicChannelFilterDTO
    {
        #region fields

        /// <summary>
        /// Set from the ProfileAuthId column, and stays 0 when that column is missing or null.
        /// </summary>
        private int _profileAuthId;

        /// <summary>
        /// Filled from the row's ChannelId column; no column named DynamicChannelId is read.
        /// </summary>
        private int _dynamicChannelId;
        private string _channelName;
        private string _channelDescription;
        /// <summary>
        /// Read from the ArtistBadLang column.
        /// </summary>
        private string _artistBadLanguage;
        private string _periodStartYear;
        private string _periodEndYear;
        private string _trackRating;
        private string _danceRating;
        /// <summary>
        /// BMPFrom and BMPTo come from the BMP_from and BMP_to columns and stay as unparsed text.
        /// </summary>
        private string _bmpFrom;
        private string _bmpTo;
        private string _style_n_SubStyle;
        private string _recordingType;
        private string _albumType;
        private string _country;
        private string _language;
        private string _label;
        private string _season;
        private string _category;
        private string _recordCompany;
        /// <summary>
        /// The DataRow constructor does not read SourceUrl, Ext_source, EncodeDate or Filename.
        /// They hold only what a caller or the serializer assigns, so EncodeDate otherwise stays at
        /// DateTime.MinValue.
        /// </summary>
        private string _sourceUrl;
        private string _extSource;
        private DateTime _encodeDate;
        private string _fileName;
        /// <summary>
        /// Zero when the LimitTo column is missing or null, since an int cannot be left empty.
        /// </summary>
        private int _limitTo;
        /// <summary>
        /// Nullable, so a missing or DBNull MachineId stays different from an explicit 0; the
        /// DbServer rule in the constructor depends on that difference.
        /// </summary>
        private int? _machineId;
        private string _library;
        /// <summary>
        /// Derived rather than read from a column. The DataRow constructor only ever sets it to
        /// true, and otherwise it keeps false or whatever value was assigned or deserialized.
        /// </summary>
        private bool _dbServer;
        #endregion
        [DataMember]
        public int ProfileAuthId
        {
            get { return _profileAuthId; }
            set { _profileAuthId = value; }
        }
        [DataMember]
        public int DynamicChannelId
        {
            get { return _dynamicChannelId; }
            set { _dynamicChannelId = value; }
        }

        [DataMember]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        [DataMember]
        public string ChannelDescription
        {
            get { return _channelDescription; }
            set { _channelDescription = value; }
        }


        [DataMember]
        public string ArtistBadLanguage
        {
            get { return _artistBadLanguage; }
            set { _artistBadLanguage = value; }
        }

        [DataMember]
        public string PeriodStartYear
        {
            get { return _periodStartYear; }
            set { _periodStartYear = value; }
        }

        /// <summary>
        /// A DataMember without a Name argument uses the property name as written, so the wire name
        /// is PeriodEndyear with a lowercase y. Renaming the property changes the contract.
        /// </summary>
        [DataMember]
        public string PeriodEndyear
        {
            get { return _periodEndYear; }
            set { _periodEndYear = value; }
        }

        [DataMember]
        public string TrackRating
        {
            get { return _trackRating; }
            set { _trackRating = value; }
        }

        [DataMember]
        public string DanceRating
        {
            get { return _danceRating; }
            set { _danceRating = value; }
        }

        [DataMember]
        public string BMPFrom
        {
            get { return _bmpFrom; }
            set { _bmpFrom = value; }
        }


        [DataMember]
        public string BMPTo
        {
            get { return _bmpTo; }
            set { _bmpTo = value; }
        }

        [DataMember]
        public string Style_n_SubStyle
        {
            get { return _style_n_SubStyle; }
            set { _style_n_SubStyle = value; }
        }


        [DataMember]
        public string RecordingType
        {
            get { return _recordingType; }
            set { _recordingType = value; }
        }


        [DataMember]
        public string AlbumType
        {
            get { return _albumType; }
            set { _albumType = value; }
        }

        [DataMember]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        [DataMember]
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        [DataMember]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [DataMember]
        public string Season
        {
            get { return _season; }
            set { _season = value; }
        }

        [DataMember]
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        [DataMember]
        public string RecordCompany
        {
            get { return _recordCompany; }
            set { _recordCompany = value; }
        }


        [DataMember]
        public string SourceUrl
        {
            get { return _sourceUrl; }
            set { _sourceUrl = value; }
        }

        [DataMember]
        public string Ext_source
        {
            get { return _extSource; }
            set { _extSource = value; }
        }

        [DataMember]
        public DateTime EncodeDate
        {
            get { return _encodeDate; }
            set { _encodeDate = value; }
        }


        [DataMember]
        public string Filename
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        [DataMember]
        public int LimitTo
        {
            get { return _limitTo; }
            set { _limitTo = value; }
        }
        [DataMember]
        public int? MachineId
        {
            get { return _machineId; }
            set { _machineId = value; }
        }

        [DataMember]
        public string Library
        {
            get { return _library; }
            set { _library = value; }
        }


        [DataMember]
        public bool DbServer
        {
            get { return _dbServer; }
            set { _dbServer = value; }
        }


        public DynamicChannelFilterDTO()
        {

        }

        /// <summary>
        /// Each mapping is guarded twice, by the column's presence and by DBNull, so a query that
        /// returns only some columns leaves the rest at their defaults instead of throwing. Integer
        /// columns go through Convert.ToInt32, which throws on text that is not an integer. String
        /// columns go through Convert.ToString.
        /// </summary>
        public DynamicChannelFilterDTO(DataRow dr)
        {
            if (dr.Table.Columns.Contains("MachineId") && !dr.IsNull("MachineId"))
            {
                MachineId = Convert.ToInt32(dr["MachineId"]);
            }
            if (dr.Table.Columns.Contains("LimitTo") && !dr.IsNull("LimitTo"))
            {
                LimitTo = Convert.ToInt32(dr["LimitTo"]);
            }
            if (dr.Table.Columns.Contains("ChannelId") && !dr.IsNull("ChannelId"))
            {
                DynamicChannelId = Convert.ToInt32(dr["ChannelId"]);
            }
            if (dr.Table.Columns.Contains("ChannelName") && !dr.IsNull("ChannelName"))
            {
                ChannelName = Convert.ToString(dr["ChannelName"]);
            }
            if (dr.Table.Columns.Contains("ProfileAuthId") && !dr.IsNull("ProfileAuthId"))
            {
                ProfileAuthId = Convert.ToInt32(dr["ProfileAuthId"]);
            }
            if (dr.Table.Columns.Contains("ChannelDescription") && !dr.IsNull("ChannelDescription"))
            {
                ChannelDescription = Convert.ToString(dr["ChannelDescription"]);
            }
            if (dr.Table.Columns.Contains("ArtistBadLang") && !dr.IsNull("ArtistBadLang"))
            {
                ArtistBadLanguage = Convert.ToString(dr["ArtistBadLang"]);
            }
            if (dr.Table.Columns.Contains("PeriodStartYear") && !dr.IsNull("PeriodStartYear"))
            {
                PeriodStartYear = Convert.ToString(dr["PeriodStartYear"]);
            }
            if (dr.Table.Columns.Contains("PeriodEndYear") && !dr.IsNull("PeriodEndYear"))
            {
                PeriodEndyear = Convert.ToString(dr["PeriodEndYear"]);
            }
            if (dr.Table.Columns.Contains("TrackRating") && !dr.IsNull("TrackRating"))
            {
                TrackRating = Convert.ToString(dr["TrackRating"]);
            }
            if (dr.Table.Columns.Contains("DanceRating") && !dr.IsNull("DanceRating"))
            {
                DanceRating = Convert.ToString(dr["DanceRating"]);
            }
            if (dr.Table.Columns.Contains("BMP_from") && !dr.IsNull("BMP_from"))
            {
                BMPFrom = Convert.ToString(dr["BMP_from"]);
            }
            if (dr.Table.Columns.Contains("BMP_to") && !dr.IsNull("BMP_to"))
            {
                BMPTo = Convert.ToString(dr["BMP_to"]);
            }
            if (dr.Table.Columns.Contains("Style_n_SubStyle") && !dr.IsNull("Style_n_SubStyle"))
            {
                Style_n_SubStyle = Convert.ToString(dr["Style_n_SubStyle"]);
            }
            if (dr.Table.Columns.Contains("RecordingType") && !dr.IsNull("RecordingType"))
            {
                RecordingType = Convert.ToString(dr["RecordingType"]);
            }
            if (dr.Table.Columns.Contains("AlbumType") && !dr.IsNull("AlbumType"))
            {
                AlbumType = Convert.ToString(dr["AlbumType"]);
            }
            if (dr.Table.Columns.Contains("Country") && !dr.IsNull("Country"))
            {
                Country = Convert.ToString(dr["Country"]);
            }
            if (dr.Table.Columns.Contains("Language") && !dr.IsNull("Language"))
            {
                Language = Convert.ToString(dr["Language"]);
            }
            if (dr.Table.Columns.Contains("Label") && !dr.IsNull("Label"))
            {
                Label = Convert.ToString(dr["Label"]);
            }
            if (dr.Table.Columns.Contains("Season") && !dr.IsNull("Season"))
            {
                Season = Convert.ToString(dr["Season"]);
            }
            if (dr.Table.Columns.Contains("Category") && !dr.IsNull("Category"))
            {
                Category = Convert.ToString(dr["Category"]);
            }
            if (dr.Table.Columns.Contains("RecordCompany") && !dr.IsNull("RecordCompany"))
            {
                RecordCompany = Convert.ToString(dr["RecordCompany"]);
            }
            // Library has to be assigned before the DbServer check below, which reads both it and
            // MachineId.
            if (dr.Table.Columns.Contains("Library") && !dr.IsNull("Library"))
            {
                Library = Convert.ToString(dr["Library"]);
            }
            // DbServer turns true only when Library is non-null and lacks the case-sensitive
            // substring "ALL", and MachineId is present and at most 0. A null MachineId makes the
            // lifted comparison false. Example: Library "Pop" with MachineId 0 gives true, while
            // Library "ALLOW" or a null MachineId leaves false.
            if (Library != null && !Library.Contains("ALL") && MachineId <= 0)
            {
                DbServer = true;
            }
        }

    }
}
