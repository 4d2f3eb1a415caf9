using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Folder DTO
    /// </summary>
    [DataContract()]
    public class CalendarFolderDTO
    {
        /// <summary>
        /// 2.0 Name
        /// </summary>
        [DataMember()]
        public string Name { get; set; }

        /// <summary>
        /// 3.0 ID
        /// </summary>
        [DataMember()]
        public string ID { get; set; }

        /// <summary>
        /// 4.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }
    }
}
