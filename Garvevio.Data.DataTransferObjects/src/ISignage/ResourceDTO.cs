using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 44.0 Resource DTO
    /// </summary>
    [DataContract()]
    public class ResourceDTO
    {
        /// <summary>
        /// 45.0 ResourceID
        /// </summary>
        [DataMember()]
        public int ResourceID { get; set; }

        /// <summary>
        /// 46.0 RefID
        /// </summary>
        [DataMember()]
        public int RefID { get; set; }

        /// <summary>
        /// 47.0 RefType
        /// </summary>
        [DataMember()]
        public string RefType { get; set; }

        /// <summary>
        ///     48.0 CalendarResourceID
        /// </summary>
        [DataMember()]
        public string CalendarResourceID { get; set; }

        /// <summary>
        ///     48.0A CalendarResourceIDs
        /// </summary>
        [DataMember()]
        public string CalendarResourceIDs { get; set; }



        /// <summary>
        /// 49.0 Name
        /// </summary>
        [DataMember()]
        public string Name { get; set; }

        /// <summary>
        /// 50.0 Description
        /// </summary>
        [DataMember()]
        public string Description { get; set; }

        /// <summary>
        /// 51.0 Email
        /// </summary>
        [DataMember()]
        public string Email { get; set; }

        /// <summary>
        /// 52.0 MachineName
        /// </summary>
        [DataMember()]
        public string MachineName { get; set; }

        /// <summary>
        /// 53.0 PlayerModel
        /// </summary>
        [DataMember()]
        public string PlayerModel { get; set; }

        /// <summary>
        /// 54.0 PlayerBrand
        /// </summary>
        [DataMember()]
        public string PlayerBrand { get; set; }

        /// <summary>
        /// 55.0 MachineApplicationID
        /// </summary>
        [DataMember()]
        public int MachineApplicationID { get; set; }

        /// <summary>
        /// 56.0 MachineID
        /// </summary>
        [DataMember()]
        public int MachineID { get; set; }

        /// <summary>
        /// 57.0 CreatedBy
        /// </summary>
        [DataMember()]
        public int CreatedBy { get; set; }

        /// <summary>
        /// 58.0 LastUpdatedBy
        /// </summary>
        [DataMember()]
        public int LastUpdatedBy { get; set; }


        /// <summary>
        /// 60.0 IsDelete
        /// </summary>
        [DataMember()]
        public bool IsDelete { get; set; }

        /// <summary>
        /// 61.0 Capacity
        /// </summary>
        [DataMember()]
        public string Capacity { get; set; }


        /// <summary>
        /// 62.0 Floor
        /// </summary>
        [DataMember()]
        public string Floor { get; set; }

        /// <summary>
        /// 63.0 Direction
        /// </summary>
        [DataMember()]
        public string Direction { get; set; }

        /// <summary>
        /// 64.0 LogoID
        /// </summary>
        [DataMember()]
        public int LogoID { get; set; }


        /// <summary>
        /// 65.0 PlayerHeartBeat
        /// </summary>
        [DataMember()]
        public DateTime?  PlayerHeartBeat { get; set; }

        /// <summary>
        /// 66.0 CalendarType
        /// </summary>
        [DataMember()]
        public int CalendarType { get; set; }

        /// <summary>
        /// 67.0 Company Logo Details
        /// </summary>
        [DataMember()]
        public GraphicsDTO LogoDetails { get; set; }

        /// <summary>
        /// 68.0 Original Image Url
        /// </summary>
        [DataMember()]
        public string OriginalImageUrl { get; set; }

        /// <summary>
        /// 69.0 Template Type
        /// </summary>
        [DataMember()]
        public int TemplateType { get; set; }

        /// <summary>
        /// 70.0 IsRoomBackground
        /// </summary>
        [DataMember()]
        public bool IsRoomBackground { get; set; }


        /// <summary>
        /// 71.0 IsTouch
        /// </summary>
        [DataMember()]
        public bool IsTouch { get; set; }

        /// <summary>
        /// 72.0 IsAuto
        /// </summary>
        [DataMember()]
        public bool IsAuto { get; set; }

        /// <summary>
        /// 73.0 PrepareDuration
        /// </summary>
        [DataMember()]
        public int PrepareDuration { get; set; }

        /// <summary>
        /// 74.0 ReleaseDuration
        /// </summary>
        [DataMember()]
        public int ReleaseDuration { get; set; }

        /// <summary>
        /// 75.0 CalendarResourceType
        /// </summary>
        [DataMember()]
        public string CalendarResourceType { get; set; }

        /// <summary>
        /// 76.0 CalendarFolders
        /// </summary>
        [DataMember()]
        public string CalendarFolders { get; set; }

        /// <summary>
        /// 77.0 IsTextScollEnabled
        /// </summary>
        [DataMember()]
        public bool IsTextScollEnabled { get; set; }


        /// <summary>
        /// 78.0 Department
        /// </summary>
        [DataMember()]
        public string Department { get; set; }
    }
}
