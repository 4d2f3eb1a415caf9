/*
 * Data contract counterpart of ScheduleItem, without the XML attributes or the Schedule member. It
 * has no DataRow constructor, so callers fill ChannelID, EveryDay, Time and Weeks directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ScheduleItemDTO
    {
        private int _channelID;
        /// <summary>
        /// Time starts as an empty string and Weeks as an empty list, rather than null, for
        /// instances built through the constructor.
        /// </summary>
        private string _time = string.Empty;
        private List<string> _weeks = new List<string>();
        private bool _everyDay;
        public ScheduleItemDTO() { }

        [DataMember]
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        [DataMember]
        public bool EveryDay
        {
            get { return _everyDay; }
            set { _everyDay = value; }
        }

        [DataMember]
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [DataMember]
        public List<string> Weeks
        {
            get { return _weeks; }
            set { _weeks = value; }
        }
    }
}
