/*
 * Groups the ScheduleItem entries of one player with an Active flag; QConfigDTO.LastPlayerConfig
 * holds a list of these. The DataRow constructor sets only PlayerID, from
 * MachineApplicationsChannelId. ScheduleTask therefore stays an empty list and Active stays false
 * until callers fill them.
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
    public class SchedulePlayer
    {
        private int _playerId;
        private List<ScheduleItem> _scheduleTask = new List<ScheduleItem>();
        private bool _active;

        [XmlAttribute]
        [DataMember]
        public int PlayerID
        {
            get { return _playerId; }
            set { _playerId = value; }

        }

        /// <summary>
        /// The property is named ScheduleTask but holds ScheduleItem objects. Each ScheduleItem in
        /// turn has a member named Schedule whose type is ScheduleTask.
        /// </summary>
        [DataMember]
        public List<ScheduleItem> ScheduleTask
        { 
            get { return _scheduleTask; }
            set { _scheduleTask = value; } 
        
        }

        [DataMember]
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public SchedulePlayer()
        { }

        public SchedulePlayer(DataRow r)
        {
            if (r.Table.Columns.Contains("MachineApplicationsChannelId") && !r.IsNull("MachineApplicationsChannelId"))
            {
                this.PlayerID = Convert.ToInt32(r["MachineApplicationsChannelId"]);
            }
        }
    }
}
