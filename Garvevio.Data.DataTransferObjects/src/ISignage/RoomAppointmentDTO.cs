/*
 * Serializable record of one appointment: identifiers, subject, nullable start and end times,
 * organiser details, status and flags, a nested CalendarRoomDTO for the room, and an associated
 * meeting ID and resource email matching the pair in AssociatedMeetingDTO. The constructor is its
 * only logic; every other member is a plain auto-property.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class RoomAppointmentDTO
    {
        /// <summary>
        /// Creates Room as an empty CalendarRoomDTO so a newly constructed appointment never starts
        /// with a null Room; the setter still accepts null afterwards.
        /// </summary>
        public RoomAppointmentDTO()
        {
            Room = new CalendarRoomDTO();
        }

        [DataMember()]
        public string AppointmentID { get; set; }

        [DataMember()]
        public CalendarRoomDTO Room { get; set; }

        [DataMember()]
        public string Subject { get; set; }

        [DataMember()]
        public DateTime? StartTime { get; set; }

        [DataMember()]
        public DateTime? EndTime { get; set; }

        [DataMember()]
        public string OrganiserName { get; set; }

        [DataMember()]
        public string OrganiserEmailID { get; set; }

        [DataMember()]
        public string Status { get; set; }

        [DataMember()]
        public string Description { get; set; }

        [DataMember()]
        public string Location { get; set; }

        [DataMember()]
        public double StartTimeDiffFromCurrent { get; set; }

        [DataMember()]
        public string ErrorMessage { get; set; }

        [DataMember()]
        public CalendarMeetingAction MeetingAction { get; set; }

        [DataMember()]
        public bool IsManuallyStarted { get; set; }

        [DataMember()]
        public string DoorsignType { get; set; }

        [DataMember()]
        public AppointmentSensitivity Sensitivity { get; set; }

        [DataMember()]
        public bool IsAllDayEvent { get; set; }

        [DataMember()]
        public string CalendarFolders { get; set; }

        [DataMember()]
        public string AssociatedMeetingID { get; set; }

        [DataMember()]
        public string AssociatedResouceEmail { get; set; }

        [DataMember()]
        public string HostName { get; set; }
    }
}
