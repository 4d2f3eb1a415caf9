/*
 * Describes one display for transfer: a GPU string, a monitor number, and vertical and horizontal
 * resolutions. Each is a plain field-backed DataMember with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Without Order, members go out alphabetically by property name: GPU, HResolution, Monitor,
    /// VResolution. The type does not implement IExtensibleDataObject, so unknown incoming elements
    /// are dropped.
    /// </summary>
    [DataContract(Name = "MonitorDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable()]
    public class MonitorDTO
    {
        private string gPU;
        private int monitor;
        private int vResolution;
        private int hResolution;

        [DataMember]
        public string GPU
        {
            get { return gPU; }
            set { gPU = value; }
        }

        [DataMember]
        public int Monitor
        {
            get { return monitor; }
            set { monitor = value; }
        }

        [DataMember]
        public int VResolution
        {
            get { return vResolution; }
            set { vResolution = value; }
        }

        [DataMember]
        public int HResolution
        {
            get { return hResolution; }
            set { hResolution = value; }
        }
    }
}
