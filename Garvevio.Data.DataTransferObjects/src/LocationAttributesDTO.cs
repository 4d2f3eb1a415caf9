/*
 * Holds layout and geographic data for a location: two rectangles as integer position, width and
 * height, plus coordinates, project id and region.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract()]
    public class LocationAttributesDTO
    {
        /// <summary>
        /// The FP and LP groups each describe a rectangle by X, Y, width and height in whole units.
        /// </summary>
        [DataMember()]
        public int FPPositionX { get; set; }
        [DataMember()]
        public int FPPositionY { get; set; }
        [DataMember()]
        public int FPWidth { get; set; }
        [DataMember()]
        public int FPHeight { get; set; }
        [DataMember()]
        public int LPPositionX { get; set; }
        [DataMember()]
        public int LPPositionY { get; set; }
        [DataMember()]
        public int LPWidth { get; set; }
        [DataMember()]
        public int LPHeight { get; set; }
        [DataMember()]
        public double Lattitude { get; set; }
        [DataMember()]
        public double Longitude { get; set; }
        [DataMember()]
        public string ProjectId { get; set; }
        [DataMember()]
        public string Region { get; set; }
    }

}
