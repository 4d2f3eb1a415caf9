/*
 * Holds counts for one location as a data contract; every count is an int except FileSize, and
 * each reads 0 until set.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class LocationStatisticsDTO
    {
        #region ViewL1Statistics
        [DataMember]
        public int People { get; set; }
        [DataMember]
        public int Resources { get; set; }
        [DataMember]
        public int Rooms { get; set; }
        [DataMember]
        public int Channels { get; set; }
        [DataMember]
        public int FileCount { get; set; }
        /// <summary>
        /// Int64 holds totals above the int limit of 2,147,483,647, such as 3,000,000,000, which
        /// would overflow the int counts beside it.
        /// </summary>
        [DataMember]
        public Int64 FileSize { get; set; }
        #endregion
        [DataMember]
        public int OverviewCounts { get; set; }
        [DataMember]
        public int PlayerCount { get; set; }
    }
}
