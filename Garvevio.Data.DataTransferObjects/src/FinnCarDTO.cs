/*
 * Holds one car ad: its string Id, title, updated and published times, main image URL and a nested
 * FinnCarAdDetailsDTO.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class FinnCarDTO
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Title { get; set; }
        /// <summary>
        /// Updated and Published are non-nullable DateTime values, so an unset time reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime Updated { get; set; }
        [DataMember]
        public DateTime Published { get; set; }
        [DataMember]
        public string MainAdImageURL { get; set; }
        [DataMember]
        public FinnCarAdDetailsDTO AdDetails { get; set; }
    }
}
