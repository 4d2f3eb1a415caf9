/*
 * Describes one location's licence situation. It holds customer and location identifiers, counts
 * of players, licences, pools and OMNI stores, and flags for termination, location activity and a
 * missing-licence icon.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class CheckLicenceDTO
    {
        /// <summary>
        /// CustomerID and LocationID are nullable, so a record can have no customer or location.
        /// HQLocationID is a plain int and reads as 0 when unset.
        /// </summary>
        [DataMember]
        public Nullable<int> CustomerID { get; set; }
        [DataMember]
        public Nullable<int> LocationID { get; set; }
        [DataMember]
        public string LocationName { get; set; }
        [DataMember]
        public int HQLocationID { get; set; }
        [DataMember]
        public string ERPOrderID { get; set; }
        /// <summary>
        /// The counts are plain ints with no range checks, and nothing here ties PlayersCount to
        /// LicenseCount or PoolCount.
        /// </summary>
        [DataMember]
        public int PlayersCount { get; set; }
        [DataMember]
        public int LicenseCount { get; set; }
        [DataMember]
        public int PoolCount { get; set; }
        [DataMember]
        public bool IsTerminated { get; set; }
        [DataMember]
        public string CategoryName { get; set; }
        [DataMember]
        public int OMNIStoreLicenseCount { get; set; }
        [DataMember]
        public int OMNIStoreCount { get; set; }
        [DataMember]
        public bool IsLocationActive { get; set; }
        [DataMember]
        public bool IsShowSiteMissingLicenceIcon { get; set; }
    }
}
