/*
 * Holds one category's numeric CategoryID and its Name, even though the class name is plural.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ERPCategories
    {
        [DataMember]
        public int CategoryID { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
