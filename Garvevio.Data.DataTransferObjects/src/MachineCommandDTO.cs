/*
 * Records one command sent to a machine: its type, status, issue and update times, execution time
 * and the last player heartbeat. Through IExtensibleDataObject, elements the contract does not
 * know are kept in ExtensionData when the object is read and written back when it is sent on.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29", Name = "MachineCommandDTO")]
    public class MachineCommandDTO : IExtensibleDataObject
    {
        private string _commandType;
        [DataMemberAttribute]
        public string CommandType
        {
            get { return _commandType; }
            set { _commandType = value; }
        }

        private string _status;
        [DataMemberAttribute]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private DateTime _issueDate;
        [DataMemberAttribute]
        public DateTime IssueDate
        {
            get { return _issueDate; }
            set { _issueDate = value; }
        }

        /// <summary>
        /// Nullable, so a command with no update yet carries null, while the non-nullable IssueDate
        /// reads DateTime.MinValue when it is absent.
        /// </summary>
        private Nullable<DateTime> _updateDate;
        [DataMemberAttribute]
        public Nullable<DateTime> UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        [DataMemberAttribute]
        public string ExecutionTime { get; set; }

        [DataMemberAttribute]
        public Nullable<DateTime> PlayerHeartBeat { get; set; }

        /// <summary>
        /// Stays out of binary serialization, which [Serializable] otherwise applies to every
        /// field, including _commandType and the others.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionData;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionData;
            }
            set
            {
                _extensionData = value;
            }
        }
    }
}
