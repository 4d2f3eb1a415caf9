using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Overview DTO
    /// </summary>
    [DataContract()]
    public class CalendarOverviewDTO
    {
        /// <summary>
        /// 2.0 Calendar Overview Id
        /// </summary>
        [DataMember()]
        public int OverviewID { get; set; }

        /// <summary>
        /// 3.0 Ref Id
        /// </summary>
        [DataMember()]
        public int RefID { get; set; }

        /// <summary>
        /// 4.0 RefType
        /// </summary>
        [DataMember()]
        public string RefType { get; set; }

        /// <summary>
        /// 5.0 Name
        /// </summary>
        [DataMember()]
        public string Name { get; set; }

        /// <summary>
        /// 6.0 Filter Type
        /// </summary>
        [DataMember()]
        public string FilterType { get; set; }

        /// <summary>
        /// 7.0 Filter Text
        /// </summary>
        [DataMember()]
        public string FilterText { get; set; }

        /// <summary>
        /// 8.0 Filter Group
        /// </summary>
        [DataMember()]
        public string FilterGroup { get; set; }

        /// <summary>
        /// 9.0 OverviewResources
        /// </summary>
        [DataMember()]
        public string OverviewResources { get; set; }

        /// <summary>
        /// 9.0 Local Filter
        /// </summary>
        [DataMember()]
        public string LocalFilter { get; set; }

        /// <summary>
        /// 5.0 From Time
        /// </summary>
        [DataMember()]
        public string FromTime { get; set; }


        /// <summary>
        /// 6.0 To Time
        /// </summary>
        [DataMember()]
        public string ToTime { get; set; }

        /// <summary>
        /// 7.0 IsTextScollEnabled
        /// </summary>
        [DataMember()]
        public bool IsTextScollEnabled { get; set; }


        /// <summary>
        /// 8.0 IsPreviewDisplay
        /// </summary>
        [DataMember()]
        public bool IsPreviewDisplay { get; set; }

        /// <summary>
        /// 10.0 LocationName
        /// </summary>
        [DataMember()]
        public string LocationName { get; set; }

        /// <summary>
        /// 11.0 MachineName
        /// </summary>
        [DataMember()]
        public string MachineName { get; set; }

        /// <summary>
        /// 12.0 Machine IP
        /// </summary>
        [DataMember()]
        public string MachineIP { get; set; }

        /// <summary>
        /// 13.0 PlayerModel
        /// </summary>
        [DataMember()]
        public string PlayerModel { get; set; }

        /// <summary>
        /// 14.0 PlayerBrand
        /// </summary>
        [DataMember()]
        public string PlayerBrand { get; set; }

        /// <summary>
        /// 15.0 MachineApplicationID
        /// </summary>
        [DataMember()]
        public int MachineApplicationID { get; set; }

        /// <summary>
        /// 16.0 Machine Id
        /// </summary>
        [DataMember()]
        public int MachineID { get; set; }

        /// <summary>
        /// 16.0 CreatedBy
        /// </summary>
        [DataMember()]
        public int CreatedBy { get; set; }

        /// <summary>
        /// 17.0 LastUpdatedBy
        /// </summary>
        [DataMember()]
        public int LastUpdatedBy { get; set; }

        /// <summary>
        /// 18.0 Active
        /// </summary>
        [DataMember()]
        public int Active { get; set; }

        /// <summary>
        /// 19.0 IsDelete
        /// </summary>
        [DataMember()]
        public bool IsDelete { get; set; }

        /// <summary>
        /// 20.0 Company Logo Id
        /// </summary>
        [DataMember()]
        public int LogoID { get; set; }

        /// <summary>
        /// 21.0 Template Type
        /// </summary>
        [DataMember()]
        public int TemplateType { get; set; }

        /// <summary>
        /// 22.0 PlayerHeartBeat
        /// </summary>
        [DataMember()]
        public DateTime?  PlayerHeartBeat { get; set; }

        /// <summary>
        /// 23.0 Time Since
        /// </summary>
        [DataMember()]
        public string TimeSince { get; set; }

        /// <summary>
        /// 10.0 Machine Status
        /// </summary>
        [DataMember()]
        public int Status { get; set; }

        /// <summary>
        /// 11.0 IsWifi
        /// </summary>
        [DataMember()]
        public bool IsWifi { get; set; }

        /// <summary>
        /// 12.0 PowerSave
        /// </summary>
        [DataMember()]
        public bool PowerSave { get; set; }

        /// <summary>
        /// 13.0 IMSVersion
        /// </summary>
        [DataMember()]
        public string IMSVersion { get; set; }

        /// <summary>
        /// 14.0 PlayerTemperature
        /// </summary>
        [DataMember()]
        public string PlayerTemperature { get; set; }

        /// <summary>
        /// 15.0 Orientation
        /// </summary>
        [DataMember()]
        public bool Orientation { get; set; }

        /// <summary>
        /// 16.0 OS
        /// </summary>
        [DataMember()]
        public string OS { get; set; }

        /// <summary>
        /// 17.0 Firmware
        /// </summary>
        [DataMember()]
        public string Firmware { get; set; }

        /// <summary>
        /// 17.0 IsCritical
        /// </summary>
        [DataMember()]
        public bool IsCritical { get; set; }

        /// <summary>
        /// 18.0 Screen Controlled
        /// </summary>
        [DataMember()]
        public bool ScreenControl { get; set; }
    }
}
