/*
 * Describes one schedule entry for a channel: a time text, an every-day flag and a list of day
 * positions. The DataRow constructor reads the CH, Time, Evry and DaysOfWeek columns, skipping any
 * that are absent or null, and never fills Schedule. Under XmlSerializer, ChannelID, Schedule and
 * Time become XML attributes, while EveryDay and Weeks become elements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ScheduleItem
    {
        private int _channelID;
        /// <summary>
        /// Created here so the DataRow constructor can append to Weeks directly.
        /// </summary>
        private List<string> _weeks = new List<string>();
        private ScheduleTask _schedule;
        private string _time;
        private bool _everyDay;

        [XmlAttribute]
        [DataMember]
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }

        }

        [XmlAttribute]
        [DataMember]
        public ScheduleTask Schedule
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        [XmlAttribute]
        [DataMember]
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [DataMember]
        public bool EveryDay
        {
            get { return _everyDay; }
            set { _everyDay = value; }
        }

        [DataMember]
        public List<string> Weeks
        {
            get { return _weeks; }
            set { _weeks = value; }
        }

        public ScheduleItem()
        { }

        public ScheduleItem(DataRow r)
        {
            if (r.Table.Columns.Contains("CH") && !r.IsNull("CH"))
            {
                this.ChannelID = Convert.ToInt32(r["CH"]);
            }
            if (r.Table.Columns.Contains("Time") && !r.IsNull("Time"))
            {
                this.Time = Convert.ToString(r["Time"]);
            }
            if (r.Table.Columns.Contains("Evry") && !r.IsNull("Evry"))
            {
                this.EveryDay = Convert.ToBoolean(r["Evry"]);
            }
            if (r.Table.Columns.Contains("DaysOfWeek") && !r.IsNull("DaysOfWeek"))
            {
                // Weeks gets the zero-based position of each token that is not exactly "0", so
                // "1,0,1" adds "0" and "2". Tokens are not trimmed, so " 0" or an empty token also
                // counts as set.
                var days = Convert.ToString(r["DaysOfWeek"]).Split(',');
                int i = 0;
                foreach (var day in days)
                {
                    if (day != "0")
                    {
                        this.Weeks.Add(Convert.ToString(i));
                    }
                    ++i;
                }
            }
        }
    }
}
