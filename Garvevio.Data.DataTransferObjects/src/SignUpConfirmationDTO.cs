/*
 * Carries what is needed to send a sign-up confirmation mail: the recipient address, a redirect
 * URL, a header text and the template type to use.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garvevio.Data.DataTransferObjects;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class SignUpConfirmationDTO
    {
        [DataMember]
        public string EmailID { get; set; }
        [DataMember]
        public string RedirectURL { get; set; }
        [DataMember]
        public string MailHeader { get; set; }
        [DataMember]
        public TemplateType MailTemplateType { get; set; }

    }
}
