/*
 * Scheduled task kinds as a data contract enum; all four members carry EnumMember and are
 * serialized by name.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "ScheduleTask", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public enum ScheduleTask
    {
        [EnumMember]
        CHANGE_CHANNEL,
        [EnumMember]
        RESET_PLAYFLAG,
        [EnumMember]
        SILENCE,
        [EnumMember]
        START_PLAYER
    }
}
