using Garvevio;
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Only the nested enums are used from this type. The class itself has no data members.
    /// </summary>
    [DataContract(Name="GeneralDTO",Namespace="http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class GeneralDTO
    {
        public GeneralDTO()
        {
        }
        /// <summary>
        /// Used to identify CD Extractor type
        /// </summary>
        public enum CDExtractorType
        { 
            Country=0,
            Language=1,
            Label=2,
            Style =3,
            Substyle =4,
            Category = 5,
            Season = 6,
            RecordCompany=7,
            RecordingType = 8,
            AlbumType =9,
            CDInCollection=10
        }
        /// <summary>
        /// Used to identify query mode
        /// </summary>
        public enum QueryMode
        { 
            /// <summary>
            /// The numbers are fixed explicitly. Code that stores or sends these values as integers
            /// relies on them not changing.
            /// </summary>
            SELECT=0,
            INSERT=1,
            UPDATE=2,
            DELETE=3
        }
        /// <summary>
        /// Used to identify data mode
        /// </summary>
        public enum DataMode
        {
            /// <summary>
            /// The numbers are fixed explicitly. Inserting a member in the middle must not renumber
            /// the existing ones.
            /// </summary>
            UNMODIFIED=0,
            MODIFIED=1,
            ADDED=2,
            DELETED=3
        }
    }
}
