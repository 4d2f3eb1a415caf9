/*
 * Describes one entry on an overview display, with its appointments in OverviewAppointments. It
 * has the shape of MeetingResourceDTO minus CalendarFolders and with a different list name, so the
 * two do not serialize interchangeably.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class OverviewResourceDTO
    {
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public List<RoomAppointmentDTO> OverviewAppointments { get; set; }
    }
}
