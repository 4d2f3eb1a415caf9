using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Data Transfer Object for Media Plan Meida File
    /// </summary>
    [DataContract(Name = "MediaPlanMediaFileDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class MediaPlanMediaFileDTO
    {
        #region Properties
            /// <summary>
            /// Channel ID
            /// </summary>
            [DataMember]
            public int ChannelID { get; set; }

            /// <summary>
            /// Play Block ID for the channel
            /// </summary>
            [DataMember]
            public int? PlayBlockID { get; set; }

            /// <summary>
            /// Media ID for the Channel
            /// </summary>
            [DataMember]
            public int? MediaID { get; set; }

            /// <summary>
            /// Sequence number of the media file
            /// </summary>
            [DataMember]
            public int? SeqNo { get; set; }

            /// <summary>
            /// Channel is Scheduled
            /// </summary>
            [DataMember]
            public bool? IsScheduled { get; set; }
           

            /// <summary>
            /// Scheduling Time From
            /// </summary>
            [DataMember]
            public int FromTime { get; set; }

            /// <summary>
            /// Scheduling Time To
            /// </summary>
            [DataMember]
            public int ToTime { get; set; }

            /// <summary>
            /// Monday
            /// </summary>
            [DataMember]
            public bool? Monday { get; set; }

            /// <summary>
            /// Tuesday
            /// </summary>
            [DataMember]
            public bool? Tuesday { get; set; }

            /// <summary>
            /// Wednesday
            /// </summary>
            [DataMember]
            public bool? Wednesday { get; set; }

            /// <summary>
            /// Thursday
            /// </summary>
            [DataMember]
            public bool? Thursday { get; set; }

            /// <summary>
            /// Friday
            /// </summary>
            [DataMember]
            public bool? Friday { get; set; }

            /// <summary>
            /// Saturday
            /// </summary>
            [DataMember]
            public bool? Saturday { get; set; }

            /// <summary>
            /// Sunday
            /// </summary>
            [DataMember]
            public bool? Sunday { get; set; }
        #endregion
    }
}
