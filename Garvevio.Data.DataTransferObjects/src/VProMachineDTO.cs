/*
 * Holds one machine's id, name, IP and channel text, its VPro members (enabled flag, version, ping
 * result, power state, run times and counts, off hours, control flag) and tooltip text. It does
 * not implement IExtensibleDataObject, so elements it does not know are dropped on a round trip.
 * The DateTime members are not nullable, so a missing time reads DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29", Name = "VProMachineDTO")]
    public class VProMachineDTO
    {
        [DataMemberAttribute]
        public int MachineId { get; set; }

        [DataMemberAttribute]
        public string Name { get; set; }

        [DataMemberAttribute]
        public string IP { get; set; }

        [DataMemberAttribute]
        public bool VProEnabled { get; set; }

        [DataMemberAttribute]
        public string VProVersion { get; set; }

        [DataMemberAttribute]
        public bool VProPingStatus { get; set; }

        [DataMemberAttribute]
        public string VProPowerState { get; set; }

        [DataMemberAttribute]
        public DateTime VProRunFirst { get; set; }

        [DataMemberAttribute]
        public DateTime VProRunLast { get; set; }

        [DataMemberAttribute]
        public int VProRunOns { get; set; }

        [DataMemberAttribute]
        public int VProRunOffs { get; set; }

        /// <summary>
        /// A double, so fractional values such as 1.5 are kept, unlike the int counters VProRunOns
        /// and VProRunOffs.
        /// </summary>
        [DataMemberAttribute]
        public double VProOffHours { get; set; }

        [DataMemberAttribute]
        public DateTime VProPingAt { get; set; }

        [DataMemberAttribute]
        public bool VProControl { get; set; }

        [DataMemberAttribute]
        public string Channels { get; set; }

        #region VPro Tool Tips
        [DataMemberAttribute]
        public string BulbToolTip { get; set; }

        [DataMemberAttribute]
        public string StatusToolTip { get; set; }

        [DataMemberAttribute]
        public string VProToolTip { get; set; }

        [DataMemberAttribute]
        public string VProPingToolTip { get; set; }
        #endregion

        /// <summary>
        /// Channel sits beside Channels and ChannelsTooltip as a separate string, and nothing here
        /// keeps them in step.
        /// </summary>
        [DataMemberAttribute]
        public string Channel { get; set; }

        [DataMemberAttribute]
        public string ChannelsTooltip { get; set; }
    }
}
