/*
 * Carries a dynamic template as a data contract: template and machine template ids, availability,
 * target, name, Html, Css and JavaScript bodies, and update, delete and comment metadata.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class DynamicTemplateDTO
    {
        [DataMember]
        public int TemplateID { get; set; }

        [DataMember]
        public int MachineTemplateID { get; set; }

        /// <summary>
        /// A plain int with no named values in this type.
        /// </summary>
        [DataMember]
        public int Availability { get; set; }
        [DataMember]
        public string TemplateFor { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Html { get; set; }

        [DataMember]
        public string Css { get; set; }

        [DataMember]
        public string JavaScript { get; set; }

        /// <summary>
        /// Nullable, so null means no update time was set.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedOn { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
