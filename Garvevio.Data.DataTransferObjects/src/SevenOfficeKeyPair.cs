/*
 * Pairs an int CompanyID with a string OrganizationID, the same two keys that open
 * SevenOfficeCompanyDTO.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SevenOfficeKeyPair
    {
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public string OrganizationID { get; set; }
    }
}
