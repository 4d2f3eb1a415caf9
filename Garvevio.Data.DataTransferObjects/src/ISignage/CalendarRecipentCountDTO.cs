using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// Holds counts of people, rooms and equipment for a calendar recipient lookup. ErrorMessage is
    /// set in place of the counts when the lookup fails.
    /// </summary>
    [DataContract()]
    public class CalendarRecipentCountDTO
    {
        /// <summary>
        /// 2.0 People Count
        /// </summary>
        [DataMember()]
        public int PeopleCount { get; set; }

        /// <summary>
        /// 3.0 Room Count
        /// </summary>
        [DataMember()]
        public int RoomCount { get; set; }

        /// <summary>
        /// 4.0 Equipment Count
        /// </summary>
        [DataMember()]
        public int EquipmentCount { get; set; }

        /// <summary>
        /// 4.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }
    }
}
