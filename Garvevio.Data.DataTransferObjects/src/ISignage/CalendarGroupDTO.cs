using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Group DTO
    /// </summary>
    [DataContract()]
    public class CalendarGroupDTO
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
        /// 4.0 Email ID
        /// </summary>
        [DataMember()]
        public string EmailID { get; set; }

        /// <summary>
        /// 4.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }
    }
}
