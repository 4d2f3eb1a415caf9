using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// DTO for the M-Data cover items.
    /// </summary>
    [DataContract(Name = "MediaPicturesDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable]
    public class MediaPicturesDTO
    {
        /// <summary>
        /// This class has no ExtensionData, so unknown elements from a newer sender are dropped
        /// when it is deserialized.
        /// </summary>
        string _reference = null;
        byte[] _originalPicture = null;
        byte[] _mediumPicture = null;
        byte[] _smallPicture = null;

        /// <summary>
        /// The three back sizes mirror the three front sizes, so a receiver can treat the front and
        /// back sets the same way.
        /// </summary>
        byte[] _backOriginalPicture = null;
        byte[] _backMediumPicture = null;
        byte[] _backSmallPicture = null;
        

        #region Properties

        /// <summary>
        /// The UPC or CD-Reference Number associated with picture
        /// </summary>
        [DataMember]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }
        
        /// <summary>
        /// The original size of the picture set in Front of the CD case
        /// </summary>
        [DataMember]
        public byte[] OriginalPicture
        {
            get{ return _originalPicture;}
            set{ _originalPicture = value;}
        }
        /// <summary>
        /// The medium size of the front side picture set in Front of the CD case
        /// </summary>
        [DataMember]
        public byte[] MediumPicture
        {
            get{ return _mediumPicture;}
            set{ _mediumPicture = value;}
        }
        /// <summary>
        /// The small size of the front side picture set in Front of the CD case
        /// </summary>
        [DataMember]
        public byte[] SmallPicture
        {
            get{ return _smallPicture;}
            set{ _smallPicture = value;}
        }

        /// <summary>
        /// The original size of the picture set for Back of the CD case
        /// </summary>
        [DataMember]
        public byte[] BackOriginalPicture
        {
            get { return _backOriginalPicture; }
            set { _backOriginalPicture = value; }
        }
        /// <summary>
        /// The medium size of the backside picture set for Back of the CD case
        /// </summary>
        [DataMember]
        public byte[] BackMediumPicture
        {
            get { return _backMediumPicture; }
            set { _backMediumPicture = value; }
        }
        /// <summary>
        /// The small size of the backside picture set for Back of the CD case
        /// </summary>
        [DataMember]
        public byte[] BackSmallPicture
        {
            get { return _backSmallPicture; }
            set { _backSmallPicture = value; }
        }

        #endregion
    }
}
