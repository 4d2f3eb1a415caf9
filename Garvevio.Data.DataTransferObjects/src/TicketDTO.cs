/*
 * Two plain data contracts with auto-properties. TicketDTO holds an identity, creator, name,
 * external id and creation time, plus a single TicketAction and a TicketActionList of
 * TicketActionDTO. Neither type has a constructor that sets values, so TicketAction and
 * TicketActionList start null. The two properties named TicketId are linked only by callers, not
 * by any code here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TicketDTO
    {
        [DataMember]
        public int TicketId { get; set; }

        [DataMember]
        public int MachineId { get; set; }

        [DataMember]
        public int Line { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ExternalTicketID { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public TicketActionDTO TicketAction { get; set; }

        [DataMember]
        public List<TicketActionDTO> TicketActionList { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class TicketActionDTO
    {
        /// <summary>
        /// SNo and Id are separate integers; nothing here derives one from the other.
        /// </summary>
        [DataMember]
        public int SNo { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int TicketId { get; set; }

        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string CommunicationMode { get; set; }

        [DataMember]
        public string CommunicationTo { get; set; }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }
    }
}
