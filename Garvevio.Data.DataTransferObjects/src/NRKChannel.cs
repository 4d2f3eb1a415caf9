/*
 * Holds a channel's ID, title and logo URL, plus an ErrorMessage string. Note that ChannelID is a
 * string here, not an int.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class NRKChannel
    {
        [DataMember]
        public string ChannelID { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string LogoURL { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
