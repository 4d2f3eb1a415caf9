/*
 * Tracks one pending media item for a wall. It nests the wall contract and adds a channel ID,
 * token and media ID, plus integer Status and Progress values with no enforced range.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class OMNIWallPendingMediaDTO
    {
        [DataMember]
        public OMNIWallDTO OMNIWall { get; set; }
        [DataMember]
        public int ChannelId { get; set; }
        [DataMember]
        public Guid Token { get; set; }
        [DataMember]
        public int MediaId { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public int Progress { get; set; }
    }
}
