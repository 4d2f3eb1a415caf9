/*
 * Flattens one player's country, customer, location, machine, version, network and file-count
 * fields into a data contract for export. The contract has no explicit namespace, uses no Order
 * and does not implement IExtensibleDataObject. As a result its namespace derives from the CLR
 * namespace, members are written alphabetically, and unknown incoming elements are discarded.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class PlayerExportDTO
    {
        [DataMember]
        public int MachineApplicationID { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        [DataMember]
        public string CustomerPrefix { get; set; }

        [DataMember]
        public string LocationPrefix { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string PlayerBrand { get; set; }

        [DataMember]
        public string PlayerModel { get; set; }

        [DataMember]
        public string ServiceTag { get; set; }

        /// <summary>
        /// Held as text rather than a DateTime, so its format is whatever the producer wrote.
        /// </summary>
        [DataMember]
        public string ProductionSince { get; set; }

        [DataMember]
        public string IMSVersion { get; set; }

        [DataMember]
        public bool IsWifi { get; set; }

        [DataMember]
        public string MachineIP { get; set; }

        [DataMember]
        public int LocalFilesCount { get; set; }

        [DataMember]
        public int ChannelFilesCount { get; set; }

        /// <summary>
        /// Nullable here, unlike the MachinePlayerDTO heartbeat, so an unknown heartbeat is null
        /// rather than a placeholder time far in the past.
        /// </summary>
        [DataMember]
        public DateTime? PlayerHeartBeat { get; set; }

        [DataMember]
        public string ApplicationStage { get; set; }

        [DataMember]
        public string InputPort { get; set; }
    }
}
