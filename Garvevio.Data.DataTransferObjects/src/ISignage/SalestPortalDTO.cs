/*
 * Groups customer, location, group, channel and price list ids with backdrop media files.
 * SOCustomerID and SOPriceListID are nullable, unlike the other ids, and BackdropFiles starts
 * null.
 */
using System.Collections.Generic;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class SalestPortalDTO
    {
        public int CustomerID { get; set; }
        public int? SOCustomerID { get; set; }
        public int CustomerLocationID { get; set; }
        public int GroupID { get; set; }
        public int GroupMemberID { get; set; }

        public int BackgroundChannelID { get; set; }
        public int? SOPriceListID { get; set; }
        public List<MediaFileDTO> BackdropFiles { get; set; }
    }
}
