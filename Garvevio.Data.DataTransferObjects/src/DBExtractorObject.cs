/*
 * Maps one DataRow onto a flat, serializable record whose public fields mirror the column names of
 * a track table. Instead of naming columns, the row constructor walks every public field by
 * reflection and copies the column with the same name when it is not null. On a database null,
 * nullable fields such as int? and DateTime? stay null, while Id and Dance fall back to 0.
 * Failures are contained per field, so one bad column leaves only that field at its default.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "DBExtractorObject", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DBExtractorObject
    {
        /// <summary>
        /// Field names double as column names for the reflection copy below, so renaming a field
        /// changes which column it reads.
        /// </summary>
        [DataMember]
        public long Id;
        [DataMember]
        public string Barcode;
        [DataMember]
        public string Trk;
        [DataMember]
        public string Ext_source;
        [DataMember]
        public string Ext_title;
        [DataMember]
        public string Ext_artist;
        [DataMember]
        public string Ext_style;
        [DataMember]
        public int? Ext_year;
        [DataMember]
        public int? Type;
        [DataMember]
        public DateTime? ExtractDate;	
        [DataMember]
        public DateTime? UpdateDate;	
        [DataMember]
        public DateTime? EncodeDate ;	
        [DataMember]
        public string ExtractComputer;	
        [DataMember]
        public string UpdateComputer;	
        [DataMember]
        public string EncodeComputer;	
        [DataMember]
        public string Fad;	
        [DataMember]
        public string Startcue;	
        [DataMember]
        public string Startkey;	
        [DataMember]
        public string Endcue;	
        [DataMember]
        public string Endkey;	
        [DataMember]
        public string Style	;
        [DataMember]
        public string AlbumType;	
        [DataMember]
        public string RecordingType;	
        [DataMember]
        public string CDCollection;	
        [DataMember]
        public string Title;	
        [DataMember]
        public string Artist;	
        [DataMember]
        public string Reference;	
        [DataMember]
        public string Label;	
        [DataMember]
        public string RecordCompany;	
        [DataMember]
        public string Category;	
        [DataMember]
        public string Country;	
        [DataMember]
        public string LyricsLanguage;	
        [DataMember]
        public string Albumref;	
        [DataMember]
        public string Season;	
        [DataMember]
        public string Theme;	
        [DataMember]
        public string Picture;	
        [DataMember]
        public string PictureB;	
        [DataMember]
        public string Substyle;	
        [DataMember]
        public string Reclevel;	
        [DataMember]
        public string Bpm;	
        /// <summary>
        /// Rating and ReleaseYear are strings here, so SetValue fills them only when the column
        /// holds strings. A numeric column makes that field fail and stay null.
        /// </summary>
        [DataMember]
        public string Rating;	
        [DataMember]
        public string ReleaseYear;	
        [DataMember]
        public int? Chartposition;	
        [DataMember]
        public string Chartname;	
        [DataMember]
        public string Parentalbum;	
        [DataMember]
        public DateTime? AutoNormalizeDate;	
        [DataMember]
        public int? ParentalAdvisory;	
        [DataMember]
        public string Time;	
        [DataMember]
        public string UserID;	
        [DataMember]
        public DateTime? IMS3Update;	
        [DataMember]
        public string Lyrics;	
        [DataMember]
        public string ISRC;	
        [DataMember]
        public string ICPN;
        [DataMember]
        public string SHA1ORIGINAL;
        [DataMember]
        public int Dance;
        [DataMember]
        public string SongComment;
        [DataMember]
        public string CommentLanguage;
        [DataMember]
        public string Composer;	
        [DataMember]
        public string Writer;	


        #region Contructor

        public DBExtractorObject()
        {
        }

        public DBExtractorObject(DataRow r)
        {
            // GetFields returns the public fields, which here are exactly the DataMember fields
            // declared above.
            foreach (FieldInfo f in this.GetType().GetFields())
            {
                try
                {
                    // IsNull throws for a column the table lacks. SetValue throws when the
                    // column's runtime type cannot be assigned to the field, for example an Int32
                    // column into the long Id.
                    if (!(r.IsNull(f.Name)))
                    {
                        f.SetValue(this, r[f.Name]);
                    }
                }
                catch (Exception e)
                {
                    // The exception is written to the console and the loop moves on. The object is
                    // therefore always built, possibly with some fields left at their defaults.
                    Console.WriteLine(e);
                }
            }
        }

        #endregion
    }


}
