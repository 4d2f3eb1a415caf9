/*
 * Supplies fixed property-name strings as static get-only properties. Each returns the same
 * literal on every call, matching its own property name except ManuallyStarted, which returns
 * IsManuallyStarted.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    [DataContract]
    public class ExchangeExtendedProperty
    {
        /// <summary>
        /// Static, so it is read through the type rather than from an instance.
        /// </summary>
        [DataMember]
        public static string ManuallyStarted { get { return "IsManuallyStarted"; } }

        [DataMember]
        public static string HostName { get { return "HostName"; } }

        [DataMember]
        public static string DoorsignExtensionAssociatedResouceEmail { get { return "DoorsignExtensionAssociatedResouceEmail"; } }

        [DataMember]
        public static string DoorsignExtensionAssociatedMeetingID { get { return "DoorsignExtensionAssociatedMeetingID"; } }
    }
}
