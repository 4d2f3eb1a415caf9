using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Common DTO
    /// </summary>
    [DataContract()]
    public class CalendarCommonDTO
    {
        /// <summary>
        /// 2.0 Calendar Creds
        /// </summary>
        [DataMember()]
        public CalendarCredsDTO CalendarCreds { get; set; }

        /// <summary>
        /// 3.0 Calendar Rooms
        /// </summary>
        [DataMember()]
        public List<CalendarRoomDTO> CalendarRooms { get; set; }

        /// <summary>
        /// 4.0 Room Appointments
        /// </summary>
        [DataMember()]
        public List<RoomAppointmentDTO> RoomAppointments { get; set; }

        /// <summary>
        /// 6.0 Calendar Users
        /// </summary>
        [DataMember()]
        public List<CalendarUsersDTO> CalendarUsers { get; set; }

        /// <summary>
        /// 7.0 Selected User
        /// </summary>
        [DataMember()]
        public CalendarUsersDTO SelectedUser { get; set; }

        /// <summary>
        /// 8.0 Selected Room
        /// </summary>
        [DataMember()]
        public CalendarRoomDTO SelectedRoom { get; set; }

        /// <summary>
        /// 9.0 Token
        /// </summary>
        [DataMember()]
        public TokenDataDTO Token { get; set; }

        /// <summary>
        /// 10.0 Calendar View Type
        /// </summary>
        [DataMember()]
        public int? CalendarViewType { get; set; }


        /// <summary>
        /// 11.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }
    }
}
