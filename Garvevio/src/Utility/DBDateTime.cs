using System;
using System.Globalization;

namespace Garvevio.Utility
{
    /// <summary>
    /// Class to handle DateTime Spex which is used in Scheduling
    /// </summary>
    public class DBDateTime
    {
        /// <summary>
        /// Get a formatted DateTime from seconds of a DateTime
        /// </summary>
        /// <param name="seconds"></param>
        /// <returns>Time Format -mm:ss</returns>
        public static string FormatTime(double seconds)
        {
            return FormatTime(TimeSpan.FromSeconds(seconds));
        }

        /// <summary>
        /// Get a formatted DateTime from seconds of a DateTime
        /// </summary>
        /// <param name="seconds"></param>
        /// <param name="isHour"></param>
        /// <returns>Time Format -hh:mm</returns>
        public static string FormatTime(double seconds, bool isHour)
        {
            return FormatTime(TimeSpan.FromSeconds(seconds),isHour);
        }

        /// <summary>
        /// Get a formatted DateTime from TimeSpan
        /// </summary>
        /// <param name="ts"></param>
        /// <returns>Time Format -mm:ss</returns>
        public static string FormatTime(TimeSpan ts)
        {
            // Minutes are not wrapped at an hour, so 3725 seconds gives "62:05". Negative input
            // gives a leading minus sign.
            return ((int)ts.TotalMinutes).ToString().PadLeft(2, '0') + ":" + ts.Seconds.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Get a formatted DateTime from TimeSpan
        /// </summary>
        /// <param name="ts"></param>
        /// <param name="isHour"></param>
        /// <returns>Time Format -hh:mm</returns>
        public static string FormatTime(TimeSpan ts, bool isHour)
        {
            // Hours are not wrapped at a day, so 90000 seconds gives "25:00". The seconds are
            // dropped rather than rounded.
            return ((int)ts.TotalHours).ToString().PadLeft(2, '0') + ":" + ts.Minutes.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Get a Time format from seconds
        /// </summary>
        /// <param name="TimeInSeconds"></param>
        /// <returns>Time Format (2 days 10:09 or 06:34:03 or 08:09)</returns>
        public static string GetDurationString(double TimeInSeconds)
        {
            string strDuration;

            TimeSpan spanDuration = TimeSpan.FromSeconds(TimeInSeconds);

            // Days are shown with hours and minutes, and the seconds are dropped. 183540 seconds
            // gives "2 days 02:59".
            if (spanDuration.TotalDays >= 1)
            {
                int numOfDays = spanDuration.Days;
                string events = string.Format("{0} {1}", numOfDays, numOfDays > 1 ? "days" : "day");
                strDuration = string.Format("{0} {1:d2}:{2:d2}", events, spanDuration.Hours, spanDuration.Minutes);
            }
            else if (spanDuration.TotalHours >= 1)
            {
                // Seconds appear only when non-zero. 3600 seconds gives "01:00", which reads the
                // same as one minute in the under-an-hour branch.
                if (spanDuration.Seconds != 0)
                    strDuration = string.Format("{0:d2}:{1:d2}:{2:d2}", (int)spanDuration.TotalHours, spanDuration.Minutes, spanDuration.Seconds);
                else
                    strDuration = string.Format("{0:d2}:{1:d2}", (int)spanDuration.TotalHours, spanDuration.Minutes);
            }
            else
                strDuration = string.Format("{0:d2}:{1:d2}", spanDuration.Minutes, spanDuration.Seconds);

            return strDuration;
        }


        /// <summary>
        /// Get a seconds in double from a string time format.
        /// </summary>
        /// <param name="time"></param>
        /// <returns>0 if the isnt valid</returns>
        public static double GetDurationFromString(string time)
        {
            TimeSpan tmpDuration;
            // A failed parse leaves the value at zero, so invalid or null input returns 0 seconds
            // and no exception.
            TimeSpan.TryParse(time, out tmpDuration);
            return tmpDuration.TotalSeconds;

        }

        /// <summary>
        ///Convert Duration String to timespan
        /// </summary>
        /// time
        public static TimeSpan GetDurationTimeFromString(string time)
        {
            TimeSpan tmpDuration;
            // An unparseable string yields TimeSpan.Zero.
            TimeSpan.TryParse(time, out tmpDuration);
            return tmpDuration;



        }
        

        /// <summary>
        /// Get a readable string of duration.
        /// </summary>
        /// <param name="TimeInSeconds"></param>
        /// <returns>Duration in String</returns>
        public static string GetDurationString2(double TimeInSeconds)
        {
            string strDuration;
            TimeSpan spanDuration = TimeSpan.FromSeconds(TimeInSeconds);
            if (spanDuration.TotalDays >= 1)
            {
                int numOfDays = spanDuration.Days;
                string events = string.Format("{0} {1}", numOfDays, numOfDays > 1 ? "days" : "day");
                // Hours and minutes are not padded here. 90061 seconds gives "1 day 1hr 1min".
                strDuration = string.Format("{0} {1}hr {2}min", events, spanDuration.Hours, spanDuration.Minutes);
            }
            else if (spanDuration.TotalHours >= 1)
            {
                if (spanDuration.Seconds != 0)
                    strDuration = string.Format("{0}hr {1}min {2}sec", (int)spanDuration.TotalHours, spanDuration.Minutes, spanDuration.Seconds);
                else
                    strDuration = string.Format("{0}hr {1}min", (int)spanDuration.TotalHours, spanDuration.Minutes);
            }
            else if (spanDuration.TotalMinutes >= 1)
            {
                if (spanDuration.Seconds != 0)
                    strDuration = string.Format("{0}min {1}sec", (int)spanDuration.TotalMinutes, spanDuration.Seconds);
                else
                    strDuration = string.Format("{0}min", (int)spanDuration.TotalMinutes);
            }
            else
                strDuration = string.Format("{0}sec", (int)spanDuration.TotalSeconds);

            return strDuration;
        }

        /// <summary>
        /// Get Date Time in Current (User Profile) Culture and in Short Date Format
        /// </summary>
        /// <param name="strDateTime"></param>
        /// <returns>Date Time in String</returns>
        public static string GetDataTimeInLocalFormat(string strDateTime)
        {
            DateTime dtmDateTime;
            // Parsing uses the current culture, so the same text can yield different dates on
            // different machines. Unparseable input returns null.
            if (DateTime.TryParse(strDateTime, out dtmDateTime))
                return GetDataTimeInLocalFormat(dtmDateTime);
            return null;

        }

        /// <summary>
        /// Get Date Time in Current (User Profile) Culture and in Short Date Format
        /// </summary>
        /// <param name="dtm"></param>
        /// <returns>Date Time in String</returns>
        public static string GetDataTimeInLocalFormat(DateTime dtm)
        {
            // The time part always uses "HH.mm", a 24-hour clock with a dot, whatever the
            // culture's own time pattern is.
            string LocalDateTimeFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH.mm";
            return dtm.ToString(LocalDateTimeFormat);
        }
    }
}
