using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Data Transfer Object for Media Plan Channel
    /// </summary>
    [DataContract(Name = "MediaPlanChannelDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class MediaPlanChannelDTO
    {
        #region Properties
            /// <summary>
            /// Channel ID
            /// </summary>
            [DataMember]
            public int ChannelID { get; set; }

            /// <summary>
            /// Channel Name
            /// </summary>
            [DataMember]
            public string ChannelName { get; set; }

            /// <summary>
            /// Description of the channel
            /// </summary>
            [DataMember]
            public string Description { get; set; }

            /// <summary>
            /// Play Block ID for the channel
            /// </summary>
            [DataMember]
            public int? PlayBlockID { get; set; }

            /// <summary>
            /// No. of media files
            /// </summary>
            [DataMember]
            public int? NoMediaFiles { get; set; }
            
            /// <summary>
            /// Order/Sequence of the media file
            /// </summary>
            [DataMember]
            public int? PlayOrderID { get; set; }

            /// <summary>
            /// Playblock sequence
            /// </summary>
            [DataMember]
            public int? PlayBlockSequence { get; set; }

            /// <summary>
            /// is Schedule/sequence
            /// </summary>
            [DataMember]
            public bool? IsSchedule { get; set; }

            /// <summary>
            /// Scheduling Time From
            /// </summary>
            [DataMember]
            public string FromTime { get; set; }

            /// <summary>
            /// Scheduling Time To
            /// </summary>
            [DataMember]
            public string ToTime { get; set; }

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

            /// <summary>
            /// Is User subscribed to the channel?
            /// </summary>
            [DataMember]
            public bool? IsSubscribed { get; set; }

            /// <summary>
            /// Content Type for the Channel
            /// </summary>
            [DataMember]
            public string ContentType { get; set; }
        #endregion
    }
}
