/*
 * Describes an access point at a location, with device, brand and model sub-objects. It is the
 * only contract here with a constructor that fills in defaults.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class LocationAccessPointDTO
    {
        private DateTime _installedDate;

        /// <summary>
        /// These defaults apply only when code calls this constructor; DataContractSerializer does
        /// not run constructors when deserializing, so members missing from incoming data stay null
        /// or default(DateTime). InstalledDate starts at the local construction time minus ten
        /// years. AddYears keeps the month, day and time, and turns 29 February into 28 February
        /// when the target year has no leap day.
        /// </summary>
        public LocationAccessPointDTO()
        {
            Device = new AssetDeviceDTO();
            Brand = new AssetBrandDTO();
            Model = new AssetModelDTO();
            _installedDate = DateTime.Now.AddYears(-10);
        }

        [DataMember]
        public int LocationAccessPointId { get; set; }
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public AssetDeviceDTO Device { get; set; }
        [DataMember]
        public AssetBrandDTO Brand { get; set; }
        [DataMember]
        public AssetModelDTO Model { get; set; }
        [DataMember]
        public string AccessPointId { get; set; }
        [DataMember]
        public string IPOrID { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public bool IsCheck { get; set; }
        [DataMember]
        public DateTime InstalledDate
        {
            get
            {
                return _installedDate;
            }
            set
            {
                _installedDate = value;
            }
        }
        [DataMember]
        public RowStatus RowStatus { get; set; }

    }
}
