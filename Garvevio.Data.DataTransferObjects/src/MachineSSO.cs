/*
 * Carries a machine sign-on request: an auth code, an SSOType value, and MAC and SN strings.
 * Members have no Order, so they are written alphabetically.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class MachineSSO
    {
        [DataMember]
        public string AuthCode { get; set; }

        [DataMember]
        public SSOType SSOType { get; set; }

        [DataMember]
        public string MAC { get; set; }

        [DataMember]
        public string SN { get; set; }
    }
}
