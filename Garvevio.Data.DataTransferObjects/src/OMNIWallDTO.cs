/*
 * Names a wall at a location and holds its configuration as a string that the class does not
 * parse.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class OMNIWallDTO
    {
        [DataMember]
        public int OMNIWallId { get; set; }
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public string WallConfig { get; set; }

        [DataMember]
        public string WallName{ get; set; }
    }
}
