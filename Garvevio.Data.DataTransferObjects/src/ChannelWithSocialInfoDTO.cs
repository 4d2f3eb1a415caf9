/*
 * Summarises a channel as a flat contract with no logic, holding one boolean per social or
 * distribution option plus file totals. The booleans default to false, so an omitted flag reads as
 * off.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class ChannelWithSocialInfoDTO
    {
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsDigitalSignage { get; set; }
        [DataMember]
        public bool IsRSSFeed { get; set; }
        [DataMember]
        public bool IsFacebook { get; set; }
        [DataMember]
        public bool IsTwitter { get; set; }
        [DataMember]
        public bool IsYoutube { get; set; }
        [DataMember]
        public bool IsPublishingPoint { get; set; }
        [DataMember]
        public bool IsFileDistribution { get; set; }
        [DataMember]
        public bool IsIR { get; set; }
        [DataMember]
        public bool IsBTDistribution { get; set; }
        /// <summary>
        /// Both counters are int, so values above int.MaxValue (2,147,483,647) cannot be
        /// represented. This class does not set the unit of TotalSize.
        /// </summary>
        [DataMember]
        public int FileCount { get; set; }
        [DataMember]
        public int TotalSize { get; set; }
        [DataMember]
        public int SalesExecutiveID { get; set; }
    }
}
