/*
 * Data contract carrying an authorization code and a redirect URL as two serialized strings, with
 * no logic or validation of its own.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract()]
    public class CalendarTokenDTO
    {
        /// <summary>
        /// 1.0 Auth Code
        /// </summary>
        [DataMember()]
        public string AuthCode { get; set; }

        /// <summary>
        /// 2.0 Redirect URL
        /// </summary>
        [DataMember()]
        public string RedirectURL { get; set; }
    }
}
