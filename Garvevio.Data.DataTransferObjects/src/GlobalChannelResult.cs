/*
 * Carries one channel's row for a WCF data contract, with no logic. Unlike ChannelDTO, it is not
 * [Serializable] and keeps no extension data, so unknown members from a sender are dropped.
 */
using System.Linq;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Class to be used by DBGlobalChannel to get Channel details from database
    /// </summary>
     [DataContract(Name = "GlobalChannelResult", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class GlobalChannelResult
    {
        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public int ChannelID { get; set; }

        [DataMember]
        public string Channel { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public int ResolutionWidth { get; set; }

        [DataMember]
        public int ResolutionHeight { get; set; }

        [DataMember]
        public string SearchTags { get; set; }

        /// <summary>
        /// ActiveFileCount is a string, not a number, so callers must parse it before any
        /// arithmetic and must allow for null.
        /// </summary>
        [DataMember]
        public string ActiveFileCount { get; set; }

        [DataMember]
        public bool Orientation { get; set; }

        [DataMember]
        public string ChannelFor { get; set; }

        [DataMember]
        public bool IsLogoExist { get; set; }
    }
}
