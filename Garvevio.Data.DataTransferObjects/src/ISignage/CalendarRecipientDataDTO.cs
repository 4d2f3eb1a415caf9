using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    ///     Calendar Recipent Data DTO
    /// </summary>
    [DataContract()]
    public class CalendarRecipientDataDTO
    {

        /// <summary>
        ///  1.0 Users List
        /// </summary>
        [DataMember()]
        public List<CalendarUsersDTO> UsersList { get; set; }

        /// <summary>
        ///  2.0 Room List
        /// </summary>
        [DataMember()]
        public List<CalendarRoomDTO> RoomList { get; set; }

        /// <summary>
        ///  3.0 Equipment List
        /// </summary>
        [DataMember()]
        public List<CalendarRoomDTO> EquipmentList { get; set; }
    }
}
