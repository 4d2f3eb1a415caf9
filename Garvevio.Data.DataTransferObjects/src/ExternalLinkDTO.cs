/*
 * Carries an external link's settings across a WCF data contract: FTP and directory flags and
 * locations, append, newest and sync switches, a new-file count, expiry settings and four
 * timestamps. It holds no logic, and every member is a read/write DataMember. PlayBlockDTO embeds
 * one through its ExternalLinkDTO property, and this object refers back to a play block by
 * PlayBlockId.
 */
using System.Runtime.Serialization;
using System;
using Garvevio;


namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The Name and Namespace fix the XML identity on the wire, so changing either stops peers
    /// built against this contract from matching it. Members carry no Order, so
    /// DataContractSerializer writes them in alphabetical order of property name.
    /// </summary>
    [DataContract(Name = "ExternalLinkDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    [Serializable()]
    public class ExternalLinkDTO
    {     
        [DataMember()]
        public int ExternalLinkId { get; set; }
        
        [DataMember()]
        public bool IsExternalLink { get; set; }

        [DataMember()]
        public int PlayBlockId { get; set; }
        
        [DataMember()]
        public bool IsFTP { get; set; }

        [DataMember()]
        public bool IsDirectory { get; set; }

        [DataMember()]
        public string FTPUrl { get; set; }

        [DataMember()]
        public string FTPUserName { get; set; }

        [DataMember()]
        public string FTPPassword { get; set; }

        [DataMember()]
        public string DirectoryUrl { get; set; }

        [DataMember()]
        public bool IsAppend { get; set; }

        [DataMember()]
        public bool IsNewest { get; set; }

        [DataMember()]
        public bool IsSynced { get; set; }

        [DataMember()]
        public int NewFilesCount { get; set; }

        [DataMember()]
        public bool IsExpire { get; set; }

        [DataMember()]
        public int ExpireDays { get; set; }

        /// <summary>
        /// Each DateTime default is DateTime.Now minus 50 years, with Local kind, taken when new
        /// runs. DataContractSerializer does not run field initializers when it deserializes, so an
        /// absent element leaves DateTime.MinValue instead of this value.
        /// </summary>
        private DateTime _startDate = DateTime.Now.AddYears(-50);
        [DataMember]
        public DateTime StartDate
        {
          get { return _startDate; }
          set { _startDate = value; }
        }

        private DateTime _expireDate = DateTime.Now.AddYears(-50);
        [DataMember]
        public DateTime ExpireDate
        {
          get { return _expireDate; }
          set { _expireDate = value; }
        }

        private DateTime _CreatedOn = DateTime.Now.AddYears(-50);
        [DataMember]
        public DateTime CreatedOn
        {
          get { return _CreatedOn; }
          set { _CreatedOn = value; }
        }

       
        private DateTime _LastUpdatedOn = DateTime.Now.AddYears(-50);
        [DataMember]
        public DateTime LastUpdatedOn
        {
          get { return _LastUpdatedOn; }
          set { _LastUpdatedOn = value; }
        }
    }
}
