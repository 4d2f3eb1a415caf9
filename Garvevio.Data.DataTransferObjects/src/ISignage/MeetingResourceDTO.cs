/*
 * Describes one bookable entry by type, email, name and title, with its appointments as
 * RoomAppointmentDTO items and an error message. It has the same shape as OverviewResourceDTO plus
 * CalendarFolders, with the list named Appointments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class MeetingResourceDTO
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
        public string CalendarFolders { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public List<RoomAppointmentDTO> Appointments { get; set; }
    }
}
