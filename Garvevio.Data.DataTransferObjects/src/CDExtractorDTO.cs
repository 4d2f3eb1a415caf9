/*
 * Builds a serializable album record from one DataRow, and also lets a caller fill it field by
 * field through its properties. The row constructor reads each named column in turn and copies
 * non-null values as strings, integers or dates. When a column is null, the field keeps its
 * default. Some columns feed two fields at once, and the Rating column is mapped from its source
 * scale onto 1 to 5. Every property is a plain get/set over one backing field, so nothing is
 * checked after construction.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The DataMember properties below form the data contract. The Serializable attribute
    /// separately covers formatters that work on the private fields.
    /// </summary>
    [Serializable]
    [DataContract(Name = "CDExtractorDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class CDExtractorDTO
    {

        private bool _isExplicitLanguage;
        private string _name;
        private string _serial;
        private int _year;
        private string _albumref;
        private string _recordCompany;
        /// <summary>
        /// _extSource is never read from the row, so it stays null until the Ext_source property is
        /// assigned.
        /// </summary>
        private string _extSource;
        private string _reference;
        /// <summary>
        /// The row constructor fills only _extractDate. _encodeDate stays DateTime.MinValue unless
        /// EncodeDate is set.
        /// </summary>
        private DateTime _extractDate;
        private DateTime _encodeDate;
        private string _barCode;
        private string _trk;
        private int _rating;
        private int _dance;
        private string _picture;
        private string _pictureB;
        private string _category;
        private string _label;
        private string _artist;
        private string _extTitle;
        private int _releaseYear;
        private string _style;
        private string _subStyle;
        private string _country;
        private string _language;
        private string _season;
        private string _albumType;
        private string _recordingType;
        private string _cdCollection;


        #region Constructors

        /// <summary>
        /// Every column named here must exist in the row's table, because DataRow.IsNull throws
        /// ArgumentException for an unknown column name. A null value only skips that one field.
        /// Conversions use Convert, so a value that cannot become an int or DateTime throws and
        /// aborts the whole constructor.
        /// </summary>
        public CDExtractorDTO(DataRow r)
        {
            // Any non-null ParentalAdvisory marks the album explicit, including a stored 0 or an
            // empty string. Only a database null gives false.
            if (!r.IsNull("ParentalAdvisory"))
                _isExplicitLanguage = true;
            else
                _isExplicitLanguage = false;
            if (!r.IsNull("Season"))
            {
                _season = r["Season"].ToString();
            }
            if (!r.IsNull("LyricsLanguage"))
            {
                _language = r["LyricsLanguage"].ToString();
            }
            if (!r.IsNull("Country"))
            {
                _country = r["Country"].ToString();
            }
            if (!r.IsNull("SubStyle"))
            {
                _subStyle = r["SubStyle"].ToString();
            }
            if (!r.IsNull("Style"))
            {
                _style = r["Style"].ToString();
            }
            if (!r.IsNull("ReleaseYear"))
            {
                // ReleaseYear fills both _releaseYear and _year, so Year and ReleaseYear start
                // equal. A later set changes only one of them.
                _releaseYear = Convert.ToInt32(r["ReleaseYear"]);
                _year = Convert.ToInt32(r["ReleaseYear"]);
            }
            if (!r.IsNull("Title"))
            {
                // Title fills both _extTitle and _name, so Ext_Title and Name start with the same
                // text.
                _extTitle= r["Title"].ToString();
                _name = r["Title"].ToString();
            }
            if (!r.IsNull("Artist"))
            {
                _artist = r["Artist"].ToString();

            }
            if (!r.IsNull("Label"))
            {
                _label = r["Label"].ToString();
            }
            if (!r.IsNull("RecordCompany"))
            {
                _recordCompany = r["RecordCompany"].ToString();
            }
            if (!r.IsNull("Albumref"))
            {
                _albumref = r["Albumref"].ToString();

            }

            if (!r.IsNull("Reference"))
            {
                _reference = r["Reference"].ToString();
            }
            if (!r.IsNull("ExtractDate"))
            {
                // When the column holds text, Convert.ToDateTime parses it with the current
                // culture.
                _extractDate = Convert.ToDateTime(r["ExtractDate"]);
            }
            if (!r.IsNull("Barcode"))
            {
                _barCode = r["Barcode"].ToString();
            }

            if (!r.IsNull("Trk"))
            {
                // Trk is written through its property and also copied into _serial, so Serial
                // starts as the track value.
                Trk = r["Trk"].ToString();
                _serial = r["Trk"].ToString();
            }
            if (!r.IsNull("Picture"))
            {
                _picture = r["Picture"].ToString();
            }
            if (!r.IsNull("PictureB"))
            {
                _pictureB = r["PictureB"].ToString();
            }
            // The Trim check treats a whitespace-only Rating like null, so both end at 1 instead
            // of throwing in Convert.ToInt32.
            if (!r.IsNull("Rating") && !string.IsNullOrEmpty(r["Rating"].ToString().Trim()))
            {
                // Source ratings 7, 8, 9 and 10 become 2, 3, 4 and 5, and any other number becomes
                // 1, for example 3 or 11. So a stored 9 yields _rating = 4. Non-numeric text still
                // throws in the conversion.
                switch ((Convert.ToInt32(r["Rating"])))
                {
                    case 7:
                        _rating = 2;
                        break;
                    case 8:
                        _rating = 3;
                        break;
                    case 9:
                        _rating = 4;
                        break;
                    case 10:
                        _rating = 5;
                        break;
                    default:
                        _rating = 1;
                        break;
                }

            }
            else
            {
                _rating = 1;
            }

            // A present Dance value is copied without any range check. Null or blank text gives 1
            // rather than 0.
            if (!r.IsNull("Dance") && !string.IsNullOrEmpty(r["Dance"].ToString().Trim()))
            {

                _dance = Convert.ToInt32(r["Dance"]);

            }
            else
            {
                _dance = 1;
            }
            if (!r.IsNull("Category"))
            {
                _category = r["Category"].ToString();
            }
            if (!r.IsNull("AlbumType"))
            {
                _albumType = r["AlbumType"].ToString();
            }
            if (!r.IsNull("CDInCollection"))
            {
                // The CDInCollection column feeds the CDCollection property, so the column and
                // property names differ.
                _cdCollection = r["CDInCollection"].ToString();
            }
            if (!r.IsNull("RecordingType"))
            {
                _recordingType = r["RecordingType"].ToString();
            }
        }

        /// <summary>
        /// Define empty constructor
        /// </summary>
        public CDExtractorDTO()
        {
        }
        #endregion

        #region Public Property
        [DataMember]
        public bool IsExplicitLanguage
        {
            get { return _isExplicitLanguage; }
            set { _isExplicitLanguage = value; }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        [DataMember]
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        [DataMember]
        public string Albumref
        {
            get { return _albumref; }
            set { _albumref = value; }
        }

        [DataMember]
        public string RecordCompany
        {
            get { return _recordCompany; }
            set { _recordCompany = value; }
        }

        [DataMember]
        public string Ext_source
        {
            get { return _extSource; }
            set { _extSource = value; }
        }

        [DataMember]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        [DataMember]
        public DateTime ExtractDate
        {
            get { return _extractDate; }
            set { _extractDate = value; }
        }

        [DataMember]
        public DateTime EncodeDate
        {
            get { return _encodeDate; }
            set { _encodeDate = value; }
        }

        [DataMember]
        public string Barcode
        {
            get { return _barCode; }
            set { _barCode = value; }
        }

        [DataMember]
        public string Trk
        {
            get { return _trk; }
            set { _trk = value; }
        }

        [DataMember]
        public int Rating
        {
            get { return _rating; }
            set { _rating = value; }
        }

        [DataMember]
        public int Dance
        {
            get { return _dance; }
            set { _dance = value; }
        }

        [DataMember]
        public string Picture
        {
            get { return _picture; }
            set { _picture = value; }
        }

        [DataMember]
        public string PictureB
        {
            get { return _pictureB; }
            set { _pictureB = value; }
        }

        [DataMember]
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        [DataMember]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [DataMember]
        public string Artist
        {
            get { return _artist; }
            set { _artist = value; }
        }

        [DataMember]
        public string Ext_Title
        {
            get { return _extTitle; }
            set { _extTitle = value; }
        }

        [DataMember]
        public int ReleaseYear
        {
            get { return _releaseYear; }
            set { _releaseYear = value; }
        }

        [DataMember]
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        [DataMember]
        public string SubStyle
        {
            get { return _subStyle; }
            set { _subStyle = value; }
        }

        [DataMember]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        [DataMember]
        public string LyricsLanguage
        {
            get { return _language; }
            set { _language = value; }
        }

        [DataMember]
        public string Season
        {
            get { return _season; }
            set { _season = value; }
        }

        [DataMember]
        public string  AlbumType
        {
            get { return _albumType; }
            set { _albumType = value; }
        }

        [DataMember]
        public string RecordingType
        {
            get { return _recordingType; }
            set { _recordingType = value; }
        }

        [DataMember]
        public string CDCollection
        {
            get { return _cdCollection; }
            set { _cdCollection = value; }
        }

        #endregion
    }
}
