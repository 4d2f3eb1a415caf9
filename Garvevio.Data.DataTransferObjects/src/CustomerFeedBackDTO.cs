/*
 * Carries one feedback event over the service contract: channel and play block ids, a barcode, a
 * timestamp string, a machine name, an action text and an integer value, plus a user id and a long
 * track id.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "CustomerFeedBackDTO")]
	[Serializable]
    public class CustomerFeedBackDTO
    {
        private string _action;
        private string _barcode;
        private int _channelId;
        private string _pcName;
        private int _playBlockId;
        private string _timeStamp;
        private int _value;
        /// <summary>
        /// IsRequired = false is also the default, so this member behaves like the others: a
        /// missing element leaves 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int ChannelID
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        [DataMember]
        public int PlayBlockID
        {
            get { return _playBlockId; }
            set { _playBlockId = value; }
        }

        [DataMember]
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        /// <summary>
        /// Held as text, so the class neither parses nor checks its format; whatever the sender
        /// wrote is passed on as is.
        /// </summary>
        [DataMember]
        public string TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        [DataMember]
        public string PCName
        {
            get { return _pcName; }
            set { _pcName = value; }
        }

        [DataMember]
        public string Action
        {
            get { return _action; }
            set { _action = value; }
        }

        [DataMember]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public long TrackID { get; set; }

    }
}
