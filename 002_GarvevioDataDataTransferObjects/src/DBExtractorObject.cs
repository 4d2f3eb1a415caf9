using System;
using System.Runtime.Serialization;
using System.Reflection;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// A full extraction record, one public field per database column. Nullable fields separate a
    /// DB null from a real 0 or a real date.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DBExtractorObject", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class DBExtractorObject
    {
        public long Id;
        public string Barcode;
        public string Trk;
        public string Ext_source;
        public string Ext_title;
        public string Ext_artist;
        public string Ext_style;
        public int? Ext_year;
        public int? Type;
        public DateTime? ExtractDate;	
        public DateTime? UpdateDate;	
        public DateTime? EncodeDate ;	
        public string ExtractComputer;	
        public string UpdateComputer;	
        public string EncodeComputer;	
        public string Fad;	
        public string Startcue;	
        public string Startkey;	
        public string Endcue;	
        public string Endkey;	
        public string Style	;
        public string AlbumType;	
        public string RecordingType;	
        public string CDCollection;	
        public string Title;	
        public string Artist;	
        public string Reference;	
        public string Label;	
        public string RecordCompany;	
        public string Category;	
        public string Country;	
        public string LyricsLanguage;	
        public string Albumref;	
        public string Season;	
        public string Theme;	
        public string Picture;	
        public string PictureB;	
        public string Substyle;	
        public string Reclevel;	
        public string Bpm;	
        public string Rating;	
        public string ReleaseYear;	
        public int? Chartposition;	
        public string Chartname;	
        public string Parentalbum;	
        public DateTime? AutoNormalizeDate;	
        public int? ParentalAdvisory;	
        public string Time;	
        public string UserID;	
        public DateTime? IMS3Update;	
        public string Lyrics;	
        public string ISRC;	
        public string ICPN;
        public string SHA1ORIGINAL;
        public int Dance;
        public string SongComment;
        public string CommentLanguage;
        public string Composer;	
        public string Writer;	


        #region Contructor

        public DBExtractorObject()
        {
        }

        /// <summary>
        /// Each public field is copied from the column with the same name, with no conversion. A DB
        /// null leaves the field null, or 0 for the non-nullable Id and Dance.
        /// </summary>
        public DBExtractorObject(DataRow r)
        {
            foreach (FieldInfo f in this.GetType().GetFields())
            {
                try
                {
                    // A missing column makes IsNull throw. The catch below then skips only that
                    // field, so rows from narrower queries still build.
                    if (!(r.IsNull(f.Name)))
                    {
                        // The boxed value must fit the field type exactly or convert to it. An int
                        // into int? works, but a short into int, or a number into a string field
                        // such as Bpm, throws.
                        f.SetValue(this, r[f.Name]);
                    }
                }
                catch (Exception e)
                {
                    // Errors are written to the console and the loop goes on. The failed field
                    // keeps its default, so a bad column never stops construction.
                    Console.WriteLine(e);
                }
            }
        }

        #endregion
    }


}
