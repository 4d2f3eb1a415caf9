/*
 * Groups the settings of one distribution channel: id, name and description, an EmailTo address, a
 * user name and password, a storage path, the customer id, the machine name and IP, company name,
 * creation time and creator, transport flags for FTP and HTTP, and a separate FTP URL, user name
 * and password. Every property stores and returns its field unchanged, so no value is checked or
 * derived here.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// Each property carries a DataMember attribute marking it required and numbering it from 1 to
    /// 18 in declaration order.
    /// </summary>
    public class DistributionChannelDTO
    {
        private int _channelId;
        [DataMember(IsRequired = true, Order = 1)]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        private string _channelName;
        [DataMember(IsRequired = true, Order = 2)]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        private string _description;
        [DataMember(IsRequired = true, Order = 3)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _emailTo;
        [DataMember(IsRequired = true, Order = 4)]
        public string EmailTo
        {
            get { return _emailTo; }
            set { _emailTo = value; }
        }

        /// <summary>
        /// UserName and Password form one credential pair and FTPUserName and FTPPassword another;
        /// the class does not link either pair to IsFTP or IsHTTP.
        /// </summary>
        private string _userName;
        [DataMember(IsRequired = true, Order = 5)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _password;
        [DataMember(IsRequired = true, Order = 6)]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _storagePath;
        [DataMember(IsRequired = true, Order = 7)]
        public string StoragePath
        {
            get { return _storagePath; }
            set { _storagePath = value; }
        }

        private int _customerId;
        [DataMember(IsRequired = true, Order = 8)]
        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        private string _machineName;
        [DataMember(IsRequired = true, Order = 9)]
        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }

        private string _companyName;
        [DataMember(IsRequired = true, Order = 10)]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        /// <summary>
        /// No initializer, so a new instance holds DateTime.MinValue until CreatedOn is set, unlike
        /// the customer and profile objects that start from a date in the past.
        /// </summary>
        private System.DateTime _createdOn;
        [DataMember(IsRequired = true, Order = 11)]
        public System.DateTime CreatedOn
        {
            get { return _createdOn; }
            set { _createdOn = value; }
        }

        private string _machineIP;
        [DataMember(IsRequired = true, Order = 12)]
        public string MachineIP
        {
            get { return _machineIP; }
            set { _machineIP = value; }
        }

        private string _createdUserName;
        [DataMember(IsRequired = true, Order = 13)]
        public string CreatedUserName
        {
            get { return _createdUserName; }
            set { _createdUserName = value; }
        }

        /// <summary>
        /// IsFTP and IsHTTP are independent flags; both, one or neither may be true, since nothing
        /// here enforces a choice between them.
        /// </summary>
        private bool _isFTP;
        [DataMember(IsRequired = true, Order = 14)]
        public bool IsFTP
        {
            get { return _isFTP; }
            set { _isFTP = value; }
        }

        private bool _isHTTP;
        [DataMember(IsRequired = true, Order = 15)]
        public bool IsHTTP
        {
            get { return _isHTTP; }
            set { _isHTTP = value; }
        }

        /// <summary>
        /// Grouped with the FTP credentials below; the URL is kept as given with no format check.
        /// </summary>
        private string _ftpURL;
        [DataMember(IsRequired = true, Order = 16)]
        public string FTPURL
        {
            get
            {
                return _ftpURL;
            }
            set
            {
                _ftpURL = value;
            }
        }

        private string _ftpUserName;
        [DataMember(IsRequired = true, Order = 17)]
        public string FTPUserName
        {
            get
            {
                return _ftpUserName;
            }
            set
            {
                _ftpUserName = value;
            }
        }


        private string _ftpPassword;
        [DataMember(IsRequired = true, Order = 18)]
        public string FTPPassword
        {
            get
            {
                return _ftpPassword;
            }
            set
            {
                _ftpPassword = value;
            }
        }
    }
}
