using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Room DTO
    /// </summary>
    [DataContract()]
    public class CalendarRoomDTO
    {
        /// <summary>
        /// 2.0 DB Resource ID
        /// </summary>
        [DataMember()]
        public int DBResourceID { get; set; }

        /// <summary>
        /// 3.0 Room ID
        /// </summary>
        [DataMember()]
        public string RoomID { get; set; }

        /// <summary>
        ///     4.0 RoomName
        /// </summary>
        [DataMember()]
        public string RoomName { get; set; }

        /// <summary>
        ///     5.0 EmailID
        /// </summary>
        [DataMember()]
        public string EmailID { get; set; }

        /// <summary>
        ///     6.0 Location
        /// </summary>
        [DataMember()]
        public string Location { get; set; }

        /// <summary>
        ///     7.0 Capacity
        /// </summary>
        [DataMember()]
        public string Capacity { get; set; }

        /// <summary>
        ///     7.0 Description
        /// </summary>
        [DataMember()]
        public string Description { get; set; }

        /// <summary>
        ///     7.0 Floor
        /// </summary>
        [DataMember()]
        public string Floor { get; set; }


        /// <summary>
        ///     7.0 Direction
        /// </summary>
        [DataMember()]
        public string Direction { get; set; }

        /// <summary>
        /// 7.0 Calendar Folders
        /// </summary>
        [DataMember()]
        public string CalendarFolders { get; set; }

        /// <summary>
        /// 7.0 Calendar Resource Type
        /// </summary>
        [DataMember()]
        public string CalendarResourceType { get; set; }

        /// <summary>
        ///     8.0 ErrorMessage
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 9.0 Rooms List
        /// </summary>
        [DataMember()]
        public List<CalendarRoomDTO> RoomsList { get; set; }
    }
}
