/*
 * Gathers what a door sign display needs: sign type and name, the room or mailbox identity, the
 * machine, calendar credentials and server, the linked person or room, and an error message.
 * Person and room appear both as IDs and as nested PeopleDTO and ResourceDTO objects.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class DoorsignDTO
    {
        [DataMember]
        public string DoorsignType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string RoomID { get; set; }

        [DataMember]
        public string PrimaryEmail { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public int MachineID { get; set; }

        /// <summary>
        /// A plain int rather than the CalendarTypes enum used in other DTOs, so it carries the
        /// numeric value.
        /// </summary>
        [DataMember]
        public int CalendarType { get; set; }

        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public string RefreshToken { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ServerURL { get; set; }

        [DataMember]
        public int ResourceID { get; set; }

        [DataMember]
        public int PersonID { get; set; }

        /// <summary>
        /// RefID is paired with the RefType text below it; the same pair appears in PeopleDTO and
        /// OverviewInfoDTO.
        /// </summary>
        [DataMember]
        public int RefID { get; set; }

        [DataMember]
        public string RefType { get; set; }

        /// <summary>
        /// Folder list kept as a single string; MeetingResourceDTO and PeopleDTO carry the same
        /// field.
        /// </summary>
        [DataMember]
        public string CalendarFolders { get; set; }

        [DataMember]
        public PeopleDTO People { get; set; }

        [DataMember]
        public ResourceDTO Room { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
