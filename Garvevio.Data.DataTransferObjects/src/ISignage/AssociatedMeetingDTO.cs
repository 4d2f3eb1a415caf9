/*
 * Serializable data contract pairing a meeting identifier with a resource email address, both held
 * as plain strings.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract()]
    public class AssociatedMeetingDTO
    {
        [DataMember()]
        public string AssociatedMeetingID { get; set; }

        [DataMember()]
        public string AssociatedResouceEmail { get; set; }
    }
}
