/*
 * Gives a reduced view of an add-on product: IDs, sequence, category and ChargebeeID. The logo
 * appears as an IsLogoExist flag and an OriginalImageUrl string instead of a nested GraphicsDTO.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ERPAddOnProductResult
    {
        [DataMember]
        public int AddOnProductID { get; set; }
        [DataMember]
        public long ERPProductID { get; set; }
        [DataMember]
        public int SeqNo { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public bool IsLogoExist { get; set; }
        [DataMember]
        public string OriginalImageUrl { get; set; }
        [DataMember]
        public string ChargebeeID { get; set; }
    }
}
