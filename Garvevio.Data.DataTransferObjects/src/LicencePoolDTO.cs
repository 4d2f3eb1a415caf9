/*
 * Summarises a licence pool for one category: LicenseCount, PoolCount, category name and code, an
 * ErrorMessage string, and ERPOrderPool, a list of CheckLicenceDTO rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LicencePoolDTO
    {
        [DataMember]
        public int LicenseCount { get; set; }
        [DataMember]
        public string LicenceCategoryName { get; set; }
        [DataMember]
        public string LicenceCategoryCode { get; set; }
        [DataMember]
        public int PoolCount { get; set; }
        /// <summary>
        /// ERPOrderPool stays null when a sender omits it, so readers must check it before
        /// iterating.
        /// </summary>
        [DataMember]
        public List<CheckLicenceDTO> ERPOrderPool { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
