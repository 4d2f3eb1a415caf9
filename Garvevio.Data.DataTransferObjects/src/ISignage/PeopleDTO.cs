/*
 * Describes a person shown on a display: identity and contact fields, the linked machine and
 * player details, logo data and audit fields. It also holds display options such as template,
 * photo, touch, auto mode and the prepare and release durations.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class PeopleDTO
    {
        [DataMember]
        public int PersonID { get; set; }

        [DataMember]
        public int RefID { get; set; }

        [DataMember]
        public string RefType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string PrimaryEmail { get; set; }

        [DataMember]
        public int MachineApplicationID { get; set; }

        [DataMember]
        public int MachineID { get; set; }

        [DataMember]
        public int LogoID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Creation and update times are strings here, unlike the DateTime? PlayerHeartBeat, so
        /// their format is not fixed by the type.
        /// </summary>
        [DataMember]
        public string CreatedAt { get; set; }

        [DataMember]
        public string LastUpdatedAt { get; set; }

        /// <summary>
        /// CreatedBy and LastUpdatedBy are plain ints, so an unset value reads as 0.
        /// </summary>
        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public int LastUpdatedBy { get; set; }

        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public int CalendarType { get; set; }

        /// <summary>
        /// Nullable, so a player with no heartbeat stays null.
        /// </summary>
        [DataMember]
        public DateTime? PlayerHeartBeat { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string PlayerModel { get; set; }

        [DataMember]
        public string PlayerBrand { get; set; }

        /// <summary>
        /// Nested graphic details, carried alongside the numeric LogoID.
        /// </summary>
        [DataMember]
        public GraphicsDTO LogoDetails { get; set; }

        [DataMember]
        public string OriginalImageUrl { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public int TemplateType { get; set; }

        [DataMember]
        public bool IsDisplayPhoto { get; set; }

        [DataMember]
        public bool IsTouch { get; set; }

        [DataMember]
        public bool IsAuto { get; set; }

        /// <summary>
        /// The durations are bare ints, and the type gives them no unit.
        /// </summary>
        [DataMember]
        public int PrepareDuration { get; set; }

        [DataMember]
        public int ReleaseDuration { get; set; }

        [DataMember]
        public string CalendarFolders { get; set; }

        [DataMember]
        public bool IsTextScollEnabled { get; set; }
    }
}
