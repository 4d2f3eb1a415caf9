/*
 * Links a template id to a machine application id and a machine name as a data contract.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class MachineDynamicTemplateDTO
    {
        [DataMember]
        public int TemplateID { get; set; }
        [DataMember]
        public int MachineApplicationID { get; set; }
        [DataMember]
        public string MachineName { get; set; }
    }

}
