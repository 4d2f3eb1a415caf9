/*
 * Carries the detail block of one property ad, which FinnPropertyDTO nests through AdDetails.
 * Areas, prices and room counts travel as strings. Viewing and rental periods are nullable
 * DateTime values, so null marks a missing date rather than DateTime.MinValue. Contacts are a list
 * of FinnAdContact, so one ad can hold several contacts, unlike the flat contact fields of the car
 * ad type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;


using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]

    public class FinnPropertyAdDetailsDTO
    {
        [DataMember]
        public string Year { get; set; }
        [DataMember]
        public string BedRooms { get; set; }
        [DataMember]
        public string OwnershipType { get; set; }
        [DataMember]
        public string PropertyType { get; set; }
        [DataMember]
        public string Facilities { get; set; }
        [DataMember]
        public string Price { get; set; }
        [DataMember]
        public string TotalPrice { get; set; }
        [DataMember]
        public string SalesCostSum { get; set; }
        [DataMember]
        public string SharedPrice { get; set; }
        [DataMember]
        public string PriceWithCollectiveDebt { get; set; }
        [DataMember]
        public string PlotArea { get; set; }
        [DataMember]
        public string GrossArea { get; set; }
        [DataMember]
        public string UsableArea { get; set; }
        [DataMember]
        public string PrimaryArea { get; set; }
        [DataMember]
        public string Rooms { get; set; }
        [DataMember]
        public string Regulations { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string CommunityTax { get; set; }
        [DataMember]
        public List<string> AdImages { get; set; }
        
        [DataMember]
        public string GeneralInnhold { get; set; }

        [DataMember]
        public string GeneralStandardNote { get; set; }
        [DataMember]
        public string AuthorLogoUrl { get; set; }
        [DataMember]
        public string MapUrl { get; set; }
        [DataMember]
        public DateTime? ViewingFrom { get; set; }
        [DataMember]
        public DateTime? ViewingTo { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public DateTime? RentalPeriodFrom { get; set; }

        [DataMember]
        public DateTime? RentalPeriodTo { get; set; }

        [DataMember]
        public string GeneralText { get; set; }

        [DataMember]
        public List<FinnAdContact> ContactDetails { get; set; }

        
    }
}
