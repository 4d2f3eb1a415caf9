/*
 * Pairs a media ID with an extractor ID and a file size as a three-member WCF data contract in the
 * same contract namespace as MediaFileDTO. Each property only reads or writes its private field,
 * and a new object starts with all three at zero.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "ServerMediaFileDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
   public  class ServerMediaFileDTO
    {
        #region Declarations
        private int _extractorID;
        private int _mediaID;
        private long _fileSize;
        #endregion

        [DataMember]
        public int ExtractorID
        {
            get
            {
                return _extractorID;
            }
            set
            {
                _extractorID = value;
            }
        }

        [DataMember]
        public int MediaID
        {
            get
            {
                return _mediaID;
            }
            set
            {
                _mediaID = value;
            }
        }

        /// <summary>
        /// A long, matching the type of MediaFileDTO.FileSize.
        /// </summary>
        [DataMember]
        public long FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize = value;
            }
        }
    }
}
