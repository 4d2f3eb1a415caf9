using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// One RSS source site offered to the overlays; RssItem1 carries the same site fields per item.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RssSiteDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class RssSiteDTO
    {
        [DataMemberAttribute]
        public int RssSiteID { get; set; }

        [DataMemberAttribute]
        public string RssSiteTitle { get; set; }

        [DataMemberAttribute]
        public string RssSiteXmlUrl { get; set; }

        [DataMemberAttribute]
        public string RssSiteDescription { get; set; }
    }
}
