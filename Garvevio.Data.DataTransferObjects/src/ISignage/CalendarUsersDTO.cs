using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Users DTO
    /// </summary>
    public class CalendarUsersDTO
    {
        /// <summary>
        /// 2.0 UserID
        /// </summary>
        [DataMember()]
        public string UserID { get; set; }


        /// <summary>
        /// 3.0 Primary Email
        /// </summary>
        [DataMember()]
        public string PrimaryEmail { get; set; }


        /// <summary>
        /// 4.0 Full Name
        /// </summary>
        [DataMember()]
        public string FullName { get; set; }


        /// <summary>
        /// 5.0 Title
        /// </summary>
        [DataMember()]
        public string Title { get; set; }


        /// <summary>
        /// 6.0 Department
        /// </summary>
        [DataMember()]
        public string Department { get; set; }


        /// <summary>
        /// 7.0 Description
        /// </summary>
        [DataMember()]
        public string Description { get; set; }


        /// <summary>
        /// 8.0 Phone
        /// </summary>
        [DataMember()]
        public string Phone { get; set; }


        /// <summary>
        /// 9.0 WorkAddress
        /// </summary>
        [DataMember()]
        public string WorkAddress { get; set; }


        /// <summary>
        /// 10.0 Thumbnail Photo Url
        /// </summary>
        [DataMember()]
        public string ThumbnailPhotoUrl { get; set; }


        /// <summary>
        /// 11.0 IsAdmin
        /// </summary>
        [DataMember()]
        public bool IsAdmin { get; set; }


        /// <summary>
        /// 12.0 Customer Id
        /// </summary>
        [DataMember()]
        public string CustomerId { get; set; }


        /// <summary>
        /// 13.0 Person DBID
        /// </summary>
        [DataMember()]
        public int PersonID { get; set; }

        /// <summary>
        /// 16.0 Calendar Folders
        /// </summary>
        [DataMember()]
        public string CalendarFolders { get; set; }

        /// <summary>
        /// 14.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }
    }
}
