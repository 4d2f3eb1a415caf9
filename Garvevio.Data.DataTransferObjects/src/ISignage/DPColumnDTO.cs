/*
 * Flattens one customer account row: contact and company details, sign-up and last-login dates,
 * and counts of channels, locations, users, uploads and similar. Without [DataContract],
 * DataContractSerializer serializes every public read/write property as a plain type, so the
 * [DataMember] marks do not change what is written.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class DPColumnDTO
    {
        [DataMember]
        public string Contact { get; set; }
        [DataMember]
        public string City { get; set; }
        /// <summary>
        /// Nullable, so a missing sign-up date stays null instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SignupDate { get; set; }
        [DataMember]
        public string OMNIID { get; set; }
        [DataMember]
        public string EmailID { get; set; }
        [DataMember]
        public string SalesLocation { get; set; }
        [DataMember]
        public string ResellerName { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string OrderRef { get; set; }

        [DataMember]
        public int LocationType { get; set; }

        [DataMember]
        public string SOID { get; set; }

        /// <summary>
        /// Typed as int, not bool, so values other than 0 and 1 can be carried.
        /// </summary>
        [DataMember]
        public int IsPartnerRequest { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Nullable, so an account with no recorded login stays null.
        /// </summary>
        [DataMember]
        public DateTime? LastLogin { get; set; }

        [DataMember]
        public int Channels { get; set; }

        [DataMember]
        public int Locations { get; set; }

        [DataMember]
        public int SSSP { get; set; }

        [DataMember]
        public int OP3 { get; set; }

        [DataMember]
        public int Tidal { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// An int tops out at 2,147,483,647, so that is the largest size these fields can hold.
        /// </summary>
        [DataMember]
        public int UploadedDataSize { get; set; }

        [DataMember]
        public int EncodedFilesCount { get; set; }

        [DataMember]
        public int EncodedDataSize { get; set; }

        [DataMember]
        public int Peoples { get; set; }

        [DataMember]
        public int Resources { get; set; }

        [DataMember]
        public int Users { get; set; }

        /// <summary>
        /// Non-generic IDictionary: keys and values are typed as object, so readers must cast them.
        /// </summary>
        [DataMember]
        public IDictionary PlayerStatistics { get; set; }
    }
}
