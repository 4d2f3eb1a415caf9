/*
 * Holds the scheduling settings for a play block as a WCF data contract: a time window, seven
 * weekday flags, weather, rain and temperature conditions, and optional per-day open and close
 * times. Every member is a plain auto-property with no validation. Any consistency between fields,
 * such as a sensible time window, rests with the code that fills or reads the object.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "PlayBlockScheduleDTO")]
    [Serializable()]
    public class PlayBlockScheduleDTO
    {
    
        #region Service Request Type Members

        [DataMember()]
        public int ScheduleId { get; set; }

        [DataMember()]
        public int PlayBlockId { get; set; }

        [DataMember()]
        public bool IsSchedule { get; set; }

        /// <summary>
        /// FromTime, ToTime and DefaultTime are plain strings, so the contract imposes no time
        /// format; the code that writes them and the code that parses them must agree on one.
        /// </summary>
        [DataMember()]
        public string FromTime { get; set; }

        [DataMember()]
        public string ToTime { get; set; }

        [DataMember()]
        public bool Sunday { get; set; }

        [DataMember()]
        public bool Monday { get; set; }

        [DataMember()]
        public bool Tuesday { get; set; }

        [DataMember()]
        public bool Wednesday { get; set; }

        [DataMember()]
        public bool Thursday { get; set; }

        [DataMember()]
        public bool Friday { get; set; }

        [DataMember()]
        public bool Saturday { get; set; }

        [DataMember()]
        public bool IsWeatherControl { get; set; }

        [DataMember()]
        public bool IsAboveTemp { get; set; }

        /// <summary>
        /// TemperatureValue is a non-nullable int, so it serializes as 0 when never set and cannot
        /// signal absence the way the nullable members below can.
        /// </summary>
        [DataMember()]
        public int TemperatureValue { get; set; }

        [DataMember()]
        public bool IsRainControl { get; set; }

        [DataMember()]
        public bool IsTemperatureControl { get; set; }

        [DataMember()]
        public bool IsRain { get; set; }

        [DataMember()]
        public string DefaultTime { get; set; }

        [DataMember()]
        public bool Is24_7 { get; set; }

        [DataMember()]
        public int? ServiceHourID { get; set; }

        /// <summary>
        /// Each day has its own nullable open and close pair, separate from the Sunday to Saturday
        /// flags above; a null value serializes as absent rather than as midnight.
        /// </summary>
        [DataMember()]
        public TimeSpan? MonOpenTime { get; set; }

        [DataMember()]
        public TimeSpan? MonCloseTime { get; set; }
        [DataMember()]
        public TimeSpan? TueOpenTime { get; set; }
        [DataMember()]
        public TimeSpan? TueCloseTime { get; set; }
        [DataMember()]
        public TimeSpan? WedOpenTime { get; set; }
        [DataMember()]
        public TimeSpan? WedCloseTime { get; set; }
        [DataMember()]
        public TimeSpan? ThuOpenTime { get; set; }
        [DataMember()]
        public TimeSpan? ThuCloseTime { get; set; }
        [DataMember()]
        public TimeSpan? FriOpenTime { get; set; }
        [DataMember()]
        public TimeSpan? FriCloseTime { get; set; }
        [DataMember()]
        public TimeSpan? SatOpenTime { get; set; }
        [DataMember()]
        public TimeSpan? SatCloseTime { get; set; }
        [DataMember()]
        public TimeSpan? SunOpenTime { get; set; }
        [DataMember()]
        public TimeSpan? SunCloseTime { get; set; }

        #endregion
    }
}
