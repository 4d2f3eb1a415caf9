/*
 * Holds an organisation ID and key, three int type selectors (category, subcategory, template) and
 * an ErrorMessage string. The selectors read as 0 when unset.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class FinnCredentials
    {
        [DataMember]
        public string OrganizationID { get; set; }
        [DataMember]
        public string OrganizationKey { get; set; }
        [DataMember]
        public int SubCategoryType { get; set; }
        [DataMember]
        public int CategoryType { get; set; }
        [DataMember]
        public int TemplateType { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
