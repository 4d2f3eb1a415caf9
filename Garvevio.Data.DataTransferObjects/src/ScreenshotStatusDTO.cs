/*
 * Carries the state of one screenshot command with two flags; it has no ExtensionData, so unknown
 * elements are lost on a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29", Name = "ScreenshotStatusDTO")]
    public class ScreenshotStatusDTO
    {
        /// <summary>
        /// CommandType is an int here but a string on MachineCommandDTO, so a value moved between
        /// the two needs converting.
        /// </summary>
        [DataMemberAttribute]
        public int CommandType { get; set; }

        [DataMemberAttribute]
        public string Status { get; set; }

        [DataMemberAttribute]
        public string ExecutionTime { get; set; }

        [DataMemberAttribute]
        public DateTime IssueDate { get; set; }

        [DataMemberAttribute]
        public bool IsNewScreenshotExist { get; set; }

        [DataMemberAttribute]
        public bool IsPlayingDRM { get; set; }

    }
}
