/*
 * Wraps the list of SchedulePlayerDTO entries sent as one schedule. The list starts empty when
 * built through the constructor, so Players.Add works without setup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class ScheduleDTO
    {
        private List<SchedulePlayerDTO> _players = new List<SchedulePlayerDTO>();

        [DataMember]
        public List<SchedulePlayerDTO> Players
        {
            get { return _players; } 
            set { _players = value; }
        }

        public ScheduleDTO()
        {
        }

    }
}
