using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Every member is IsRequired with an explicit Order, so adding a member without updating both
    /// ends breaks deserialization of older messages.
    /// </summary>
    [DataContract(Name = "DMOverlayDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class DMOverlayDTO
    {
        int _overlayId;
        string _fileName;
        string _overlayName;
        int _height;
        int _height2;
        /// <summary>
        /// Chooses between the primary and the second set of size and position values; both sets
        /// are always serialized whatever this flag holds.
        /// </summary>
        bool _showPosition2;
        int _positionX;
        /// <summary>
        /// PositionX2 and Position2X are separate members with separate Order values; renaming
        /// either changes the wire element name and breaks the contract.
        /// </summary>
        int _positionX2;
        int _postion2X;
        int _shiftPositionTime;
        int _width;
        int _width2;
        int _positionY;
        int _positionY2;
        int _position2Y;
        int _pause;
        bool _hasSubscription;
        string _subscriptionTitle;
        bool _isExternal;
        int _dataId;
        int _channelId;
        string _machineName;
        /// <summary>
        /// Serialized as the enum member name, so a value unknown to the receiver fails
        /// deserialization.
        /// </summary>
        RowStatus _rowStatus;
        string _rssPassword;

        /// <summary>
        /// Get or set the identification of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int OverlayId
        {
            get { return _overlayId; }
            set { _overlayId = value; }
        }

        /// <summary>
        /// Get or set the file name of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Get or set the title of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public string OverLayName
        {
            get { return _overlayName; }
            set { _overlayName = value; }
        }

        /// <summary>
        /// Get or set height of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Get or set height2 of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public int Height2
        {
            get { return _height2; }
            set { _height2 = value; }
        }

        /// <summary>
        /// Get or set boolean value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        public bool ShowPosition2
        {
            get { return _showPosition2; }
            set { _showPosition2 = value; }
        }

        /// <summary>
        /// Get or set position value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 7)]
        public int PositionX
        {
            get { return _positionX; }
            set { _positionX = value; }
        }

        /// <summary>
        /// Get or set position value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        public int PositionX2
        {
            get { return _positionX2; }
            set { _positionX2 = value; }
        }

        /// <summary>
        /// Get or set position value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public int Position2X
        {
            get { return _postion2X; }
            set { _postion2X = value; }
        }

        /// <summary>
        /// Get or set shifting value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public int ShiftPositionTime
        {
            get { return _shiftPositionTime; }
            set { _shiftPositionTime = value; }
        }

        /// <summary>
        /// Get or set width of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Get or set width2 of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 12)]
        public int Width2
        {
            get { return _width2; }
            set { _width2 = value; }
        }

        /// <summary>
        /// Get or set position value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public int PositionY
        {
            get { return _positionY; }
            set { _positionY = value; }
        }

        /// <summary>
        /// Get or set position value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 14)]
        public int PositionY2
        {
            get { return _positionY2; }
            set { _positionY2 = value; }
        }

        /// <summary>
        /// Get or set position value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public int Position2Y
        {
            get { return _position2Y; }
            set { _position2Y = value; }
        }

        /// <summary>
        /// Get or set pause value of the overlay.
        /// </summary>
        [DataMember(IsRequired = true, Order = 16)]
        public int Pause
        {
            get { return _pause; }
            set { _pause = value; }
        }

        /// <summary>
        /// Get or set boolean value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 17)]
        public bool HasSubscription
        {
            get { return _hasSubscription; }
            set { _hasSubscription = value; }
        }

        /// <summary>
        /// Get or set title value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 18)]
        public string SubscriptionTitle
        {
            get { return _subscriptionTitle; }
            set { _subscriptionTitle = value; }
        }

        /// <summary>
        /// Get or set boolean value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 19)]
        public bool IsExternal
        {
            get { return _isExternal; }
            set { _isExternal = value; }
        }

        /// <summary>
        /// Get or set identification value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 20)]
        public int DataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }

        /// <summary>
        /// Get or set identification value.
        /// </summary>
        [DataMember(IsRequired = true, Order = 21)]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// Get or set machine name of the player.
        /// </summary>
        [DataMember(IsRequired = true, Order = 22)]
        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }

        /// <summary>
        /// Get or set row status.
        /// </summary>
        [DataMember(IsRequired = true, Order = 23)]
        public RowStatus RowStatus
        {
            get { return _rowStatus; }
            set { _rowStatus = value; }
        }

        /// <summary>
        /// Has no doc comment, unlike the others, yet is required and sent in plain text inside the
        /// message body like every other member.
        /// </summary>
        [DataMember(IsRequired = true, Order = 24)]
        public String RssPassword
        {
            get { return _rssPassword; }
            set { _rssPassword = value; }
        }
    }
}
