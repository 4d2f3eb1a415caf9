/*
 * Describes one Android app release: numeric versionCode, display versionName, a 64-bit updateTime
 * and downloadUrl.
 */
using System;

namespace Garvevio.Data.DataTransferObjects
{
    public class AndroidAppVersion
    {
        public Int32 versionCode { get; set; }
        public string versionName { get; set; }
        public Int64 updateTime { get; set; }
        public string downloadUrl { get; set; }
    }
}
