/*
 * Carries per-channel file counts, sizes, durations and related figures over a WCF data contract,
 * with no logic of its own. Ten members are IsRequired with an explicit Order, so a message
 * missing any of them fails deserialization with a SerializationException. IExtensibleDataObject
 * keeps unrecognised members across a round trip, and the backing field is NonSerialized so
 * [Serializable] formatters skip it.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    // Channel Stats for CMS

    [DataContract(Name="ChannelStatsDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class ChannelStatsDTO : IExtensibleDataObject
    {
        private int _activeFiles;
        private int _futureFiles;
        private int _subscribers;
        private double _activeFileSize;
        private double _futureFileSize;
        private int _channelId;
        private int _totalMissingFiles;
        private int _distributionStatus;
        private int _totalDurationOfFiles;
        private int _playBlockCount;

        [NonSerialized] private ExtensionDataObject _extensionData;

        public ChannelStatsDTO() { }

        /// <summary>
        /// Order fixes the element sequence on the wire. Members with no Order, here ExpiredFiles
        /// and ExpiredFileSize, are written first in alphabetical order, and these follow by
        /// ascending Order, so renumbering changes the sequence every sender must follow.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ActiveFiles
        {
            get { return _activeFiles; }
            set { _activeFiles = value; }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public int FutureFiles
        {
            get { return _futureFiles; }
            set { _futureFiles = value; }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public int Subscribers
        {
            get { return _subscribers; }
            set { _subscribers = value; }
        }

        /// <summary>
        /// Sizes are doubles while counts are ints, and this class sets no unit or range for
        /// either.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public double ActiveFileSize
        {
            get { return _activeFileSize; }
            set { _activeFileSize = value; }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public double FutureFileSize
        {
            get { return _futureFileSize; }
            set { _futureFileSize = value; }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public int TotalMissingFiles
        {
            get { return _totalMissingFiles; }
            set { _totalMissingFiles = value; }
        }

        [DataMember(IsRequired = true, Order = 8)]
        public int DistributionStatus
        {
            get { return _distributionStatus; }
            set { _distributionStatus = value; }
        }

        [DataMember(IsRequired = true, Order = 9)]
        public int TotalDurationOfFiles
        {
            get { return _totalDurationOfFiles; }
            set { _totalDurationOfFiles = value; }
        }

        [DataMember(IsRequired = true, Order = 10)]
        public int PlayBlockCount
        {
            get { return _playBlockCount; }
            set { _playBlockCount = value; }
        }

        /// <summary>
        /// Neither required nor ordered, so a sender that omits ExpiredFiles and ExpiredFileSize
        /// still deserializes, and both are left at 0.
        /// </summary>
        [DataMember]
        public int ExpiredFiles { get; set; }

        [DataMember]
        public double ExpiredFileSize { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionData; }
            set { _extensionData = value; }
        }
    }
}
