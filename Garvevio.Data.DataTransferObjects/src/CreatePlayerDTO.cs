/*
 * Bundles the inputs for creating players: requester, customer, location, channel, player count,
 * order reference, doorsign type and stage, and flags for returning the created list and bypassing
 * the licence check.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class CreatePlayerDTO
    {
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public int LocationID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        /// <summary>
        /// PlayerCount has no lower bound here, so zero or negative values pass through unchecked.
        /// </summary>
        [DataMember]
        public int PlayerCount { get; set; }
        [DataMember]
        public string ERPOrderID { get; set; }
        [DataMember]
        public string DoorsignType { get; set; }
        [DataMember]
        public bool IsCreatedPlayerListRequired { get; set; }
        [DataMember]
        public bool IsByPassLicenceCheckToCreatePlayer { get; set; }
        [DataMember]
        public int PlayerStage { get; set; }
    }
}
