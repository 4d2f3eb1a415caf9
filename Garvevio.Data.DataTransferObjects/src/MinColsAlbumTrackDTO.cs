/*
 * Declares one data contract made of sixteen single-letter properties of int, double and string
 * type.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// No Order is set, so the serializer writes members alphabetically by name. For A through P
    /// that matches declaration order, and each wire element takes its single-letter name.
    /// </summary>
    [DataContract]
    public class MinColsAlbumTrackDTO
    {
        [DataMember]
        public int A { get; set; }
        [DataMember]
        public int B { get; set; }
        [DataMember]
        public int C { get; set; }
        [DataMember]
        public string D { get; set; }
        [DataMember]
        public int E { get; set; }
        [DataMember]
        public double F { get; set; }
        [DataMember]
        public int G { get; set; }
        [DataMember]
        public string H { get; set; }
        [DataMember]
        public string I { get; set; }
        [DataMember]
        public int J { get; set; }
        [DataMember]
        public string K { get; set; }
        [DataMember]
        public string L { get; set; }
        [DataMember]
        public string M { get; set; }
        [DataMember]
        public string N { get; set; }
        [DataMember]
        public string O { get; set; }
        [DataMember]
        public string P { get; set; }
    }
}
