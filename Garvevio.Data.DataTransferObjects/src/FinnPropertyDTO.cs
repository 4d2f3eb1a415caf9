/*
 * Summarises one property ad: list-level fields plus the nested AdDetails and NeighborhoodDetails
 * objects, either of which is null when not filled in. The location appears both as a single
 * Location string and as separate address, postal code, district and city fields.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;


using Garvevio.Data.DataTransferObjects;

using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class FinnPropertyDTO
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public DateTime? Updated { get; set; }
        [DataMember]
        public DateTime? Published { get; set; }
        [DataMember]
        public string MainAdImageURL { get; set; }
        [DataMember]
        public bool IsSold { get; set; }
        [DataMember]
        public FinnPropertyAdDetailsDTO AdDetails { get; set; }
        [DataMember]
        public FinnNeighborhoodDTO NeighborhoodDetails { get; set; }
        [DataMember]
        public string LocationAddress { get; set; }
        [DataMember]
        public string LocationPostalCode { get; set; }
        [DataMember]
        public string LocationCityDistrict { get; set; }
        [DataMember]
        public string LocationCity { get; set; }
    }
}
