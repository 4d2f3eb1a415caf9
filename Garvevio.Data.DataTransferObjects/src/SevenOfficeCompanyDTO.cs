/*
 * Carries a company with its organisation ID, name, flat address, one contact person, order and
 * price-list references, discount, note and currency. It also holds an ErrorMessage string, a list
 * of SevenOfficeProductDTO rows and three nested ContactAddressDTO addresses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SevenOfficeCompanyDTO
    {
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public string OrganizationID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// Street, ZipCode, City and CountryCode form a flat address kept apart from VisitAddress,
        /// MailAddress and InvoiceAddress, and nothing here syncs them.
        /// </summary>
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Phone { get; set; }
        [DataMember]
        public string EmailID { get; set; }
        /// <summary>
        /// PersonID and OrderID are longs, while CompanyID is an int.
        /// </summary>
        [DataMember]
        public long PersonID { get; set; }
        [DataMember]
        public long OrderID { get; set; }
        [DataMember]
        public decimal Discount { get; set; }        
        [DataMember]
        public string Note { get; set; }
        /// <summary>
        /// SOPriceListID is nullable, so a company can carry no price list. SevenOfficeSearchDTO
        /// holds the same name as a plain int.
        /// </summary>
        [DataMember]
        public Nullable<int> SOPriceListID { get; set; }
        [DataMember]
        public string CurrencyID { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Products and the three address objects are null unless filled, so readers must check
        /// them before use.
        /// </summary>
        [DataMember]
        public List<SevenOfficeProductDTO> Products { get; set; }
        [DataMember]
        public ContactAddressDTO VisitAddress { get; set; }
        [DataMember]
        public ContactAddressDTO MailAddress { get; set; }
        [DataMember]
        public ContactAddressDTO InvoiceAddress { get; set; }
    }
}
