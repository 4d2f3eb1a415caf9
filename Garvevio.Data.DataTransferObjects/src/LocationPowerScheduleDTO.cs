/*
 * Holds a weekly schedule for one location: for each weekday, an open flag plus open and close
 * TimeSpan values. Nothing ties the flags to the times, so a closed day can still carry times, and
 * an open day that was never given times reads 00:00 for both. The fixed contract Name and
 * Namespace set the XML names on the wire. Renaming the class therefore leaves clients working,
 * but editing those strings breaks the match with them.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29", Name = "LocationPowerScheduleDTO")]
    public class LocationPowerScheduleDTO
    {
        [DataMemberAttribute]
        public int LocationPowerScheduleId { get; set; }

        [DataMemberAttribute]
        public int LocationId { get; set; }

        [DataMemberAttribute]
        public string LocationName { get; set; }

        [DataMemberAttribute]
        public bool IsMonOpen { get; set; }

        [DataMemberAttribute]
        public bool IsTueOpen { get; set; }

        [DataMemberAttribute]
        public bool IsWedOpen { get; set; }

        [DataMemberAttribute]
        public bool IsThuOpen { get; set; }

        [DataMemberAttribute]
        public bool IsFriOpen { get; set; }

        [DataMemberAttribute]
        public bool IsSatOpen { get; set; }

        [DataMemberAttribute]
        public bool IsSunOpen { get; set; }

        /// <summary>
        /// DataContractSerializer writes a TimeSpan as an xsd:duration, so 09:30 travels as
        /// PT9H30M; nothing limits a value to one day or checks that the close time comes after the
        /// open time.
        /// </summary>
        [DataMemberAttribute]
        public TimeSpan MonOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan MonCloseTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan TueOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan TueCloseTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan WedOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan WedCloseTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan ThuOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan ThuCloseTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan FriOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan FriCloseTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan SatOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan SatCloseTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan SunOpenTime { get; set; }

        [DataMemberAttribute]
        public TimeSpan SunCloseTime { get; set; }

    }
}
