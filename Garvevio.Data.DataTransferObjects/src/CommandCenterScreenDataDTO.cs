/*
 * Groups the customer profile, channel, location, machine channel and machine player lists for one
 * screen. The empty constructor leaves each list null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    public class CommandCenterScreenDataDTO
    {
        public CommandCenterScreenDataDTO() { }
        public List<CustomerProfileDTO> CustomerProfile { get; set; }
        public List<ChannelDTO> Channel { get; set; }
        public List<LocationDTO> Location { get; set; }
        public List<MachineChannelsDTO> MachineChannel { get; set; }
        public List<MachinePlayerDTO> MachinePlayer { get; set; }
    }
}
