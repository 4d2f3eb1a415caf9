/*
 * Flat record placing a customer's id, name and URL beside one profile, channel and play block,
 * each given as an id and a text. No member is required, so a missing element leaves 0 or null.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "CustomerExcelReportDTO")]
    [Serializable]
    public class CustomerExcelReportDTO
    {
        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string URL { get; set; }

        [DataMember]
        public int CustomerProfileID { get; set; }

        [DataMember]
        public string ProfileDescription { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public int PlayBlockID { get; set; }

        [DataMember]
        public string PlayBlockName { get; set; }
    }
}
