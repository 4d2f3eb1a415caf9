/*
 * Describes one media file returned by a filter as a WCF data contract: artist, title, ratings,
 * tempo, year, style, catalogue data, pictures and file name. The DataRow constructor maps result
 * columns onto properties, some under other names, such as Title to Name, ParentalAdvisory to Bad
 * and Ext_year to Year. Text columns are copied as strings. Id goes through Convert.ToInt32.
 * Rating, Bpm, Dance and Year are parsed with int.TryParse and become 0 on text that is not an
 * integer, and a Rating above 5 is shifted down by 5.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Shares its contract Namespace with the other DTOs in this namespace, so the contract Name is
    /// what tells the types apart on the wire.
    /// </summary>
    [Serializable()]
    [DataContract(
        Name = "FilterMediaFileItemDTO",
        Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class FilterMediaFileItemDTO
    {
        #region fiedls
        private string _artist;
        private string _name;
        private int _rating;
        private int _bpm;
        private int _dance;
        /// <summary>
        /// Zero when Ext_year is missing, null or not an integer.
        /// </summary>
        private int _year;
        private string _style;
        private string _subStyle;
        private string _cateogory;
        private string _label;
        private string _recordCompany;
        private string _country;
        private string _language;
        /// <summary>
        /// Filled from the ParentalAdvisory column.
        /// </summary>
        private string _bad;
        private string _reference;
        /// <summary>
        /// Can be filled from either the Albumref or the Alubumref column; the later assignment in
        /// the constructor decides which one stays.
        /// </summary>
        private string _albumref;
        private string _barcode;
        private string _picture;
        private string _pictureB;
        private string _fileName;
        private string _songComments;
        /// <summary>
        /// Backing store for the ID data member, filled from the Id column.
        /// </summary>
        private int Id;
        #endregion


        [DataMember]
        public string Artist
        {
            get
            {
                return _artist;
            }
            set
            {
                _artist = value;
            }

        }
        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Holds the value after the constructor's shift, so a raw column value above 5 is stored
        /// minus 5.
        /// </summary>
        [DataMember]
        public int Rating
        {
            get
            {
                return _rating;
            }
            set
            {
                _rating = value;
            }

        }
        [DataMember]
        public int Bpm
        {
            get
            {
                return _bpm;
            }
            set
            {
                _bpm = value;
            }

        }
        [DataMember]
        public int Dance
        {
            get
            {
                return _dance;
            }
            set
            {
                _dance = value;
            }

        }
        [DataMember]
        public int Year
        {
            get
            {
                return _year;
            }
            set
            {
                _year = value;
            }

        }
        [DataMember]
        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }

        }
        [DataMember]
        public string SubStyle
        {
            get
            {
                return _subStyle;
            }
            set
            {
                _subStyle = value;
            }

        }
        [DataMember]
        public string Category
        {
            get
            {
                return _cateogory;
            }
            set
            {
                _cateogory = value;
            }

        }
        [DataMember]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }

        }
        [DataMember]
        public string RecordCompany
        {
            get
            {
                return _recordCompany;
            }
            set
            {
                _recordCompany = value;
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
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }

        }
        [DataMember]
        public string Bad
        {
            get
            {
                return _bad;
            }
            set
            {
                _bad = value;
            }

        }

        [DataMember]
        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                _reference = value;
            }

        }
        [DataMember]
        public string Albumref
        {
            get
            {
                return _albumref;
            }
            set
            {
                _albumref = value;
            }

        }

        [DataMember]
        public string Barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                _barcode = value;
            }

        }
        [DataMember]
        public string Picture
        {
            get
            {
                return _picture;
            }
            set
            {
                _picture = value;
            }

        }
        [DataMember]
        public string PictureB
        {
            get
            {
                return _pictureB;
            }
            set
            {
                _pictureB = value;
            }

        }
        [DataMember]
        public string Filename
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }
        [DataMember]
        public string SongComment
        {
            get
            {
                return _songComments;
            }
            set
            {
                _songComments = value;
            }
        }
        /// <summary>
        /// Unlike the other numeric members, ID is converted with Convert.ToInt32 in the row
        /// constructor, so a non-numeric Id cell throws instead of becoming 0.
        /// </summary>
        [DataMember]
        public int ID
        {
            get
            {
                return Id;
            }
            set
            {
                Id = value;
            }
        }
        public FilterMediaFileItemDTO()
        {

        }

        /// <summary>
        /// Copies a column only when the table has it and the cell is not DBNull. Missing columns
        /// leave strings null and numbers 0. The blocks run in a fixed order, which matters where
        /// two columns feed one member.
        /// </summary>
        public FilterMediaFileItemDTO(DataRow dr)
        {
            // No initial value is needed. int.TryParse always assigns its out
            // argument, and sets 0 when parsing fails.
            int number;
            if (dr.Table.Columns.Contains("SongComment") && !dr.IsNull("SongComment"))
            {
                SongComment = dr["SongComment"].ToString();
            }
            if (dr.Table.Columns.Contains("Id") && !dr.IsNull("Id"))
            {
                ID = Convert.ToInt32(dr["Id"]);
            }
            if (dr.Table.Columns.Contains("Albumref") && !dr.IsNull("Albumref"))
            {
                Albumref = Convert.ToString(dr["Albumref"]);
            }
            if (dr.Table.Columns.Contains("FileName") && !dr.IsNull("FileName"))
            {
                Filename = Convert.ToString(dr["FileName"]);
            }
            if (dr.Table.Columns.Contains("ParentalAdvisory") && !dr.IsNull("ParentalAdvisory"))
            {
                Bad = Convert.ToString(dr["ParentalAdvisory"]);
            }
            if (dr.Table.Columns.Contains("Picture") && !dr.IsNull("Picture"))
            {
                Picture = Convert.ToString(dr["Picture"]);
            }
            if (dr.Table.Columns.Contains("PictureB") && !dr.IsNull("PictureB"))
            {
                PictureB = Convert.ToString(dr["PictureB"]);
            }
            if (dr.Table.Columns.Contains("Reference") && !dr.IsNull("Reference"))
            {
                // Writes the field directly. The Reference setter does nothing more, so the result
                // is the same as assigning the property.
                _reference = Convert.ToString(dr["Reference"]);
            }
            // Runs after the Albumref block, so when a row has both columns this value replaces
            // the one read from Albumref.
            if (dr.Table.Columns.Contains("Alubumref") && !dr.IsNull("Alubumref"))
            {
                _albumref = Convert.ToString(dr["Alubumref"]);
            }
            if (dr.Table.Columns.Contains("Barcode") && !dr.IsNull("Barcode"))
            {
                Barcode = Convert.ToString(dr["Barcode"]);
            }
            // The row's Title column feeds Name.
            if (dr.Table.Columns.Contains("Title") && !dr.IsNull("Title"))
            {
                Name = Convert.ToString(dr["Title"]);
            }
            if (dr.Table.Columns.Contains("Artist") && !dr.IsNull("Artist"))
            {
                Artist = Convert.ToString(dr["Artist"]);
            }
            if (dr.Table.Columns.Contains("Rating") && !dr.IsNull("Rating"))
            {
                // Text that is not an integer, such as "4.5", makes TryParse store 0, so Rating
                // becomes 0.
                int.TryParse(dr["Rating"].ToString(), out number);
                // Values above 5 are reduced by 5, and all others are kept. Example: 7 becomes 2,
                // 5 stays 5, 10 becomes 5, and 11 becomes 6 because there is no upper cap. A
                // negative value is kept as is.
                Rating = number > 5 ? number - 5 : number;
            }
            if (dr.Table.Columns.Contains("Bpm") && !dr.IsNull("Bpm"))
            {
                // number is shared across the parse steps, but each TryParse overwrites it. A
                // failed parse therefore gives Bpm 0 rather than the value left by the Rating
                // step.
                int.TryParse(dr["Bpm"].ToString(), out number);
                Bpm = number;
            }
            if (dr.Table.Columns.Contains("Style") && !dr.IsNull("Style"))
            {
                Style = Convert.ToString(dr["Style"]);
            }
            if (dr.Table.Columns.Contains("Substyle") && !dr.IsNull("Substyle"))
            {
                SubStyle = Convert.ToString(dr["Substyle"]);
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
            if (dr.Table.Columns.Contains("Category") && !dr.IsNull("Category"))
            {
                Category = Convert.ToString(dr["Category"]);
            }
            if (dr.Table.Columns.Contains("RecordCompany") && !dr.IsNull("RecordCompany"))
            {
                RecordCompany = Convert.ToString(dr["RecordCompany"]);
            }
            if (dr.Table.Columns.Contains("Dance") && !dr.IsNull("Dance"))
            {
                // Dance text that is not an integer gives 0.
                int.TryParse(dr["Dance"].ToString(), out number);
                Dance = number;
            }
            if (dr.Table.Columns.Contains("Ext_year") && !dr.IsNull("Ext_year"))
            {
                // Year comes from Ext_year and is parsed like Bpm and Dance. The default integer
                // style allows surrounding spaces, so " 1999 " yields 1999.
                int.TryParse(dr["Ext_year"].ToString(), out number);
                Year = number;
            }
        }
    }
}
