using System.Management.Automation.Runspaces;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// 1.0 Calendar Creds
    /// </summary>
    [DataContract()]
    public class CalendarCredsDTO
    {
        /// <summary>
        /// UserName and Password are serialized as plain strings in this contract. Their protection
        /// rests entirely on the transport binding.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }


        [DataMember]
        public string Password { get; set; }


        /// <summary>
        /// A plain int whose meaning is set by the calendar services. Changing the numbering breaks
        /// stored and exchanged values.
        /// </summary>
        [DataMember]
        public int CalendarType { get; set; }

        /// <summary>
        /// OAuth token
        /// </summary>
        [DataMember]
        public string AccessToken { get; set; }

        /// <summary>
        /// OAuth refresh token
        /// </summary>
        [DataMember]
        public string RefreshToken { get; set; }


        /// <summary>
        /// AuthCode and RedirectURL are used together in an OAuth exchange and must come from the
        /// same authorization request.
        /// </summary>
        [DataMember]
        public string AuthCode { get; set; }

        [DataMember]
        public string RedirectURL { get; set; }

        /// <summary>
        /// This enum is serialized by member name. Renaming or removing a TokenStateType member
        /// breaks peers that still send the old name.
        /// </summary>
        [DataMember]
        public TokenStateType TokenState { get; set; }


        /// <summary>
        /// Domain, ServerURL and MachineName describe the mail server connection.
        /// PSWSnConnectionInfo is not a DataMember, so it never crosses the wire and must be
        /// rebuilt on each side.
        /// </summary>
        [DataMember]
        public string Domain { get; set; }

        /// <summary>
        /// Server URL
        /// </summary>
        [DataMember]
        public string ServerURL { get; set; }

        /// <summary>
        /// Machine Name
        /// </summary>
        [DataMember]
        public string MachineName { get; set; }


        /// <summary>
        /// Selected mail box detail
        /// This detail is set at client side during resource fetch operation.
        /// Selected Mail box detail format - &lt;User Mail ID | Custom | Shared&gt;!&lt;AlternateMailBox as xml&gt;
        /// </summary>
        [DataMember]
        public string SelectedMailBox { get; set; }

        /// <summary>
        /// Selected Mail box type. 
        /// This detail is set at Client side during resource fetch operation and 
        /// passed to Calendar Access service to browser access token if required.
        /// </summary>
        [DataMember]
        public string SelectedMailBoxType { get; set; }

        /// <summary>
        /// PSWSn Connection Info
        /// </summary>
        public WSManConnectionInfo PSWSnConnectionInfo { get; set; }

        /// <summary>
        /// 15.0 Calendar Folders
        /// </summary>
        [DataMember()]
        public string CalendarFolders { get; set; }

        /// <summary>
        /// 20.0 Error Message
        /// </summary>
        [DataMember()]
        public string ErrorMessage { get; set; }
    }
}
