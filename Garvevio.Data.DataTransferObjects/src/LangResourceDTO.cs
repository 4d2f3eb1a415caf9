/*
 * Carries one language resource entry for a customer and language: its key, value and description,
 * the matching default texts, and audit fields.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class LangResourceDTO
    {
        [DataMember()]
        public int LangResourceId { get; set; }
        [DataMember()]
        public int CustomerId { get; set; }
        [DataMember()]
        public int LanguageId { get; set; }
        /// <summary>
        /// The lowercase key is serialized under that exact name, separate from LangKey; renaming
        /// either property changes the wire name since no Name is set on DataMember.
        /// </summary>
        [DataMember()]
        public string key { get; set; }
        [DataMember()]
        public string LangKey { get; set; }
        [DataMember()]
        public string Value { get; set; }
        [DataMember()]
        public string Description { get; set; }
        [DataMember()]
        public int LastUpdatedBy { get; set; }
        [DataMember()]
        public string DefaultLangKey { get; set; }
        [DataMember()]
        public string DefaultValue { get; set; }
        [DataMember()]
        public string DefaultDescription { get; set; }
        /// <summary>
        /// LastUpdatedAt is nullable, so null marks an entry with no update time.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> LastUpdatedAt { get; set; }
        [DataMember()]
        public string LastUpdatedByUserName { get; set; }
        [DataMember()]
        public int DimensionID { get; set; }
        [DataMember()]
        public int TypeID { get; set; }
        [DataMember()]
        public int ENGLangResourceID { get; set; }
        [DataMember()]
        public string OriginalValue { get; set; }
        [DataMember()]
        public string CustomerLastUpdatedByName { get; set; }
    }
}
