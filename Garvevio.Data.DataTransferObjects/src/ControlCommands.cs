/*
 * Named commands are serialized as a data contract enum under a fixed contract name and namespace.
 * Each of the 31 members carries EnumMember, so the serializer writes it by its name.
 */
using System.Runtime.Serialization;


namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Name and Namespace fix the contract identity, and a peer using a different name or namespace
    /// will not match this contract.
    /// </summary>
    [DataContract(Name = "ControlCommands", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public enum ControlCommands
    {
        [EnumMember]
        PING,
        [EnumMember]
        PING_GATEWAY,
        [EnumMember]
        RESET,
        [EnumMember]
        RESET_REMOTE,
        [EnumMember]
        REBOOT,
        [EnumMember]
        REBOOT_REMOTE,
        [EnumMember]
        VPRO_RESET,
        [EnumMember]
        VPRO_CYCLE,
        [EnumMember]
        VPRO_POWER_OFF,
        [EnumMember]
        VPRO_POWER_ON,
        [EnumMember]
        KILL,
        [EnumMember]
        RESTARTOM,
        [EnumMember]
        SHOW_ID,
        [EnumMember]
        MONITOR_ON,
        [EnumMember]
        SENDPCLOG,
        [EnumMember]
        SENDPLAYERLOG,
        [EnumMember]
        DELETEPCLOG,
        [EnumMember]
        DELETEPLAYERLOG,
        [EnumMember]
        SCREENSHOT,
        [EnumMember]
        RESTARTIMSCS4,
        [EnumMember]
        FWUPDATE,
        [EnumMember]
        OMNIPOWER_ON,
        [EnumMember]
        OMNIPOWER_OFF,
        [EnumMember]
        OMNIPOWER_RECYCLE,
        [EnumMember]
        ALERT,
        [EnumMember]
        FWGET,
        [EnumMember]
        CHANNELCHANGE,
        [EnumMember]
        VOL_CHANGE,
        [EnumMember]
        MEDIAPLAN_CHANGE,
        [EnumMember]
        WIDGET_CHANGE,
        /// <summary>
        /// Members take implicit values from 0 upward, so this last one is 30. Appending a member
        /// keeps earlier values, but inserting one shifts every later value; the serialized form
        /// uses names either way.
        /// </summary>
        [EnumMember]
        MEDIAPLAN_CHANGE_URGENT
    }
}
