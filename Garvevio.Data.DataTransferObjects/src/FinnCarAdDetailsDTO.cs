/*
 * Carries the details of one car ad as a WCF data contract: title, text, vehicle, price, contact
 * and image fields. Every value is a string or a list of strings, so prices, year and mileage
 * reach the caller in whatever text form the producer filled in, and none of them is parsed here.
 * Only members marked DataMember take part in DataContractSerializer output. FinnAdContact is a
 * structured contact shape, while the car ad type keeps its contact data as flat Contact fields.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;


using Garvevio.Data.DataTransferObjects;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]

    public class FinnCarAdDetailsDTO
    {
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Make { get; set; }
        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string TotalPrice { get; set; }
        [DataMember]
        public string NetAmount { get; set; }
        [DataMember]
        public string RegistrationTax { get; set; }
        [DataMember]
        public string WheelSets { get; set; }
        [DataMember]
        public string Year { get; set; }
        [DataMember]
        public string Mileage { get; set; }
        [DataMember]
        public string WarrantySummary { get; set; }
        [DataMember]
        public string Fuel { get; set; }
        [DataMember]
        public string WheelDrive { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactImageUrl { get; set; }
        [DataMember]
        public string ContactMobile { get; set; }
        [DataMember]
        public string ContactTitle { get; set; }
        [DataMember]
        public string AuthorLogoUrl { get; set; }
        [DataMember]
        public List<string> EquipmentList { get; set; }

        [DataMember]
        public List<string> AdImages { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
    [DataContract]

    public class FinnAdContact
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ImageUrl { get; set; }
        [DataMember]
        public string Mobile { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Email { get; set; }
        
    }
}
