/*
 * Holds search criteria: company ID, organisation ID, name and e-mail, a DateAfter date, an
 * employee-only flag, product and category filters, employee and price-list IDs, and an array of
 * SearchIDs.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SevenOfficeSearchDTO
    {
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public string OrganizationID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// DateAfter is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DateAfter { get; set; }
        [DataMember]
        public string EmailID { get; set; }
        [DataMember]
        public bool IsOnlyEmployee { get; set; } 
        [DataMember]
        public int ProductID { get; set; } 
        /// <summary>
        /// ProductCategoryID and SearchIDs are int arrays that stay null when omitted.
        /// </summary>
        [DataMember]
        public int[] ProductCategoryID { get; set; }
        [DataMember]
        public int SOEmployeeID { get; set; }
        [DataMember]
        public int[] SearchIDs { get; set; }
        [DataMember]
        public int SOPriceListID { get; set; }
    }
}
