/*
 * Builds a serializable track record from one DataRow, converting each non-null column into a
 * string, integer or date field. For a null column, the field keeps its default. Most columns are
 * required, because DataRow.IsNull throws for a name the table lacks. AlbumType, RecordingType and
 * CDInCollection are first checked with Columns.Contains and may be absent. As in the album
 * record, Rating is mapped from its source scale onto 1 to 5 and Dance defaults to 1, and the
 * properties are plain get/set wrappers with no checks after construction.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "TrackInfoDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TrackInfoDTO
    {
        private string _name;
        private string _artist;	
        private int _year;
        private string _label;	
        private string _recordCompany;	
        private string _albumref; 
        private string _extSource;
        private string _reference;	
        private DateTime _encodeDate;
        private string _barCode;
        private string _trk;
        private int _rating;	
        private int _dance;	
        private string _picture;	
        private string _pictureB;
        private string _category;
        /// <summary>
        /// _bpm stays 0 when the BPM column is null, which cannot be told apart from a stored 0.
        /// </summary>
        private int _bpm;
        private string _style;
        private string _albumType;
        private string _recordingType;
        private string _cdCollection;
        /// <summary>
        /// _subStyle is never filled by the row constructor, so SubStyle stays null unless
        /// assigned.
        /// </summary>
        private string _subStyle;
        private string _songComments;

        #region Constructors

        /// <summary>
        /// Conversions use Convert, so a non-numeric ReleaseYear, BPM, Rating or Dance, or an
        /// unparsable EncodeDate, throws and aborts construction. Columns are read in the order
        /// shown, and the first failure stops the rest.
        /// </summary>
        public TrackInfoDTO(DataRow r)
        {
             
                if (!r.IsNull("SongComment"))
                {
                    _songComments = r["SongComment"].ToString();                    
                }
                if (!r.IsNull("Title"))
                {
                    _name = r["Title"].ToString();                    
                }
                if (!r.IsNull("Artist"))
                {
                    _artist = r["Artist"].ToString();
                }
                if (!r.IsNull("ReleaseYear"))
                {
                    // ReleaseYear lands in _year and is exposed as Year. Unlike the album record,
                    // there is no separate ReleaseYear property here.
                    _year = Convert.ToInt32(r["ReleaseYear"]);                    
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
                if (!r.IsNull("Ext_source"))
                {
                    _extSource = r["Ext_source"].ToString();
                }
                if (!r.IsNull("Reference"))
                {
                    _reference = r["Reference"].ToString();
                }
                if (!r.IsNull("EncodeDate"))
                {
                    _encodeDate = Convert.ToDateTime(r["EncodeDate"]);
                }
                if (!r.IsNull("Barcode"))
                {
                    _barCode = r["Barcode"].ToString();
                }
                if (!r.IsNull("Trk"))
                {
                    // Trk is set through its property, which only writes _trk. No serial copy is
                    // kept here.
                    Trk = r["Trk"].ToString();
                }
                if (!r.IsNull("Picture"))
                {
                    _picture = r["Picture"].ToString();
                }
                if (!r.IsNull("PictureB"))
                {
                    _pictureB = r["PictureB"].ToString();
                }
                if (!r.IsNull("BPM"))
                {
                    _bpm = Convert.ToInt32(r["BPM"]);
                }
                if (!r.IsNull("Style"))
                {
                    _style = r["Style"].ToString();
                }
                // Only these three columns are optional. The Contains check lets a table without
                // them still build the object, leaving those fields null.
                if (r.Table.Columns.Contains("AlbumType"))
                {
                    if (!r.IsNull("AlbumType"))
                    {
                        _albumType = r["AlbumType"].ToString();
                    }
                }

                if (r.Table.Columns.Contains("RecordingType"))
                {
                    if (!r.IsNull("RecordingType"))
                    {
                        _recordingType = r["RecordingType"].ToString();
                    }
                }
                if (r.Table.Columns.Contains("CDInCollection"))
                {
                    if (!r.IsNull("CDInCollection"))
                    {
                        // The CDInCollection column feeds the CDCollection property.
                        _cdCollection = r["CDInCollection"].ToString();
                    }
                }

            // Rating Convertion

                if (!r.IsNull("Rating") && !string.IsNullOrEmpty(r["Rating"].ToString().Trim()))
                {
                    // A Rating of 7, 8, 9 or 10 becomes 2, 3, 4 or 5, and any other number, such
                    // as 5 or 0, becomes 1. For example, a stored 8 gives Rating 3. Null or
                    // whitespace-only text falls to the else branch and also ends at 1.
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

                // The Trim check lets blank text default to 1 instead of failing in
                // Convert.ToInt32. Any other value is kept as is, with no range check.
                if (!r.IsNull("Dance") && !string.IsNullOrEmpty(r["Dance"].ToString().Trim()))
                {                   
                        _dance = Convert.ToInt32(r["Dance"]);

                }
                else
                {
                        _dance = 1;
                }
                // Category is read last, so a missing Category column still throws after every
                // other field has been set. The object is then never returned.
                if (!r.IsNull("Category"))
                {
                    _category = r["Category"].ToString();
                }
            
        }

        /// <summary>
        /// Define empty constructor
        /// </summary>
        public TrackInfoDTO()
        {
        }
        #endregion

        #region Public Property

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public string Artist
        {
            get { return _artist; }
            set { _artist = value; }
        }

        [DataMember]
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        [DataMember]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [DataMember]
        public string RecordCompany
        {
            get { return _recordCompany; }
            set { _recordCompany = value; }
        }

        [DataMember]
        public string Albumref
        {
            get { return _albumref; }
            set { _albumref = value; }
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
        public int BPM
        {
            get { return _bpm; }
            set { _bpm = value; }
        }

        [DataMember]
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }

        [DataMember]
        public string AlbumType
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

        [DataMember]
        public string SubStyle
        {
            get { return _subStyle; }
            set { _subStyle = value; }
        }
        /// <summary>
        /// SongComments is filled from the SongComment column, so the property and column names
        /// differ by one letter.
        /// </summary>
        [DataMember]
        public string SongComments
        {
            get { return _songComments; }
            set { _songComments = value; }
        }

        #endregion
    }
}
