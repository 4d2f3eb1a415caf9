/*
 * Plain data contracts for the ISignage service: a country lookup row, a machine's location and
 * customer placement, and per-machine channel listings. ISigSSMediaPlanDTO and
 * ISigLocationMachinesDTO share the same five machine and channel members, and the media-plan
 * variant adds a list of ISigMediaFilesDTO entries. All members are auto-properties with no logic,
 * so any member a caller leaves unset is sent as 0 or null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    #region Class CountryDTO
    /// <summary>
    /// No Namespace is given here, so the contract namespace is derived from the CLR namespace,
    /// unlike the ISig*DTO contracts that set it to empty.
    /// </summary>
    [DataContract]
    public class CountryDTO
    {
        [DataMember]
        public int CountryID { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string PhoneCode { get; set; }
    }
    #endregion

    [DataContract]
    public class ISigSSConfigDTO
    {
        [DataMember]
        public int MachineID { get; set; }
        [DataMember]
        public int LocationID { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string LocationDescription { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string CustomerDescription { get; set; }
    }

    [DataContract]
    public class ISigSSMediaPlanDTO
    {
        [DataMember]
        public int MachineID { get; set; }
        [DataMember]
        public int MachineApplicationId { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
        [DataMember]
        public int NumberOfStreams { get; set; }
        /// <summary>
        /// Nothing initialises this list, so it stays null unless assigned and consumers must
        /// handle a missing MediaPlans.
        /// </summary>
        [DataMember]
        public List<ISigMediaFilesDTO> MediaPlans { get; set; }
        
    }

    /// <summary>
    /// Same members as ISigSSMediaPlanDTO, without the MediaPlans list.
    /// </summary>
    [DataContract]
    public class ISigLocationMachinesDTO
    {
        [DataMember]
        public int MachineID { get; set; }
        [DataMember]
        public int MachineApplicationId { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public string ChannelName { get; set; }
        [DataMember]
        public int NumberOfStreams { get; set; }
    }
}
