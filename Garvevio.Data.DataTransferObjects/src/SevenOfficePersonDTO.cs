/*
 * Holds one contact person: PersonID, EmployeeID, CompanyID, name, title, e-mail and phone.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SevenOfficePersonDTO
    {
        [DataMember]
        public long PersonID { get; set; }
        [DataMember]
        public int EmployeeID { get; set; }
        /// <summary>
        /// CompanyID is a long here but an int in SevenOfficeCompanyDTO and SevenOfficeKeyPair.
        /// </summary>
        [DataMember]
        public long CompanyID { get; set; }        
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string EmailID { get; set; }
        [DataMember]
        public string Phone { get; set; }
    }
}
