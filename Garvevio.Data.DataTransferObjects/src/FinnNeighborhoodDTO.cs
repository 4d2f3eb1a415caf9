/*
 * Groups four distances, as strings, from an ad's location to nearby services; FinnPropertyDTO
 * nests it through NeighborhoodDetails, and units and format are whatever the producer writes.
 */
using System.ServiceModel;
using System.ServiceModel.Web;


using Garvevio.Data.DataTransferObjects;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class FinnNeighborhoodDTO
    {
        [DataMember]
        public string NearestBusDistance { get; set; }
        [DataMember]
        public string NearestSchoolDistance { get; set; }
        [DataMember]
        public string NearestGroceryDistance { get; set; }
        [DataMember]
        public string NearestShoppingDistance { get; set; }

    }
}
