/*
 * Pairs a player's MACID with its ScheduleItemDTO list, forming one entry of ScheduleDTO.Players.
 * The list starts empty when built through the constructor, and nothing here checks that MACID is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class SchedulePlayerDTO
    {
        public SchedulePlayerDTO() { }

        private int _macId;
        private List<ScheduleItemDTO> _scheduleItems = new List<ScheduleItemDTO>();

        [DataMember]
        public int MACID
        {
            get { return _macId; }
            set { _macId = value; }
        }

        [DataMember]
        public List<ScheduleItemDTO> ScheduleItems
        {
            get { return _scheduleItems; }
            set { _scheduleItems = value; }
        }
    }
}
