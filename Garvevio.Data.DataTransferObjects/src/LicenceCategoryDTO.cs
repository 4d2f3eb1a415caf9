/*
 * Describes one licence category by ID, code and name. It also holds an active flag, a quantity
 * and the CustomerLocationID it belongs to.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class LicenceCategoryDTO
    {
        [DataMember]
        public int LicenceCategoryID { get; set; }
        [DataMember]
        public string CategoryCode { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// Quantity is a plain int with no range check here.
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public string CategoryName { get; set; }
        [DataMember]
        public int CustomerLocationID { get; set; }
    }
}
