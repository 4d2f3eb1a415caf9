/*
 * Carries an email template as a data contract: its own id and key name, subject and description,
 * Html, Css and JavaScript, and the id and name of a linked dynamic template.
 */
using System.Runtime.Serialization;
namespace Garvevio.Data.DataTransferObjects.ISignage

{
    [DataContract]
    public class EmailTemplateDTO
    {
        [DataMember]
        public int TemplateID { get; set; }

        /// <summary>
        /// An int id, kept separate from this template's own TemplateID.
        /// </summary>
        [DataMember]
        public int DynamicTemplateID { get; set; }
        [DataMember]
        public string DynamicTemplateName { get; set; }
        [DataMember]
        public string KeyName { get; set; }
        [DataMember]
        public string MailSubject { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string JavaScript { get; set; }
        [DataMember]
        public string Html { get; set; }

        [DataMember]
        public string Css { get; set; }
    }
}
