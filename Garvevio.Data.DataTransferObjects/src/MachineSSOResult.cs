/*
 * Returns the outcome of a machine sign-on as a token number, a machine name and an error message.
 * No code here decides which members are filled, so readers must check both the token and
 * ErrorMessage.
 */
using System.Runtime.Serialization;

    namespace Garvevio.Data.DataTransferObjects
    {
        [DataContract]
        public class MachineSSOResult
        {
            /// <summary>
            /// The token is a double, so whole numbers above 2^53 cannot all be held exactly.
            /// </summary>
            [DataMember]
            public double OmniAuthToken { get; set; }

            /// <summary>
            /// Player (Machine)
            /// </summary>
            [DataMember]
            public string MachineName { get; set; }

            /// <summary>
            /// Error Messages
            /// </summary>
            [DataMember]
            public string ErrorMessage { get; set; }
        }
    }
