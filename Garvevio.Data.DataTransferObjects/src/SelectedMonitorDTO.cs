/*
 * Holds the position, size and quarter placement of one selected monitor. A generic extension
 * makes deep copies through a DataContractSerializer round trip in memory.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    public static class SelectedMonitorDTOExtensions
    {
        /// <summary>
        /// Works for any T, not only SelectedMonitorDTO. The serializer is built for the static
        /// type T, so an object whose runtime type is a subclass of T is not among its known types.
        /// </summary>
        public static T SelectedMonitorDeepClone<T>(this T obj)
        {
            using (var ms = new MemoryStream())
            {
                // With preserveObjectReferences set to true, shared references and cycles, such as
                // a DataBeforeCalculation chain that points back, are kept in the copy.
                // int.MaxValue lifts the object-count limit.
                var serializer = new DataContractSerializer(typeof(T), null, int.MaxValue, false, true, null);
                serializer.WriteObject(ms, obj);
                // Rewinds the stream so that ReadObject reads from the first byte written.
                ms.Position = 0;

                return (T)serializer.ReadObject(ms);
            }
        }
    }

    [Serializable]
    public class SelectedMonitorDTO
    {
        [DataMember]
        public int SelectedMonitorID { get; set; }
        [DataMember]
        public int X { get; set; }
        [DataMember]
        public int Y { get; set; }
        [DataMember]
        public int W { get; set; }
        [DataMember]
        public int H { get; set; }
        [DataMember]
        public int QuarterPosition { get; set; }
        [DataMember]
        public int LastQuarterPosition { get; set; }
        [DataMember]
        public int ChannelTargetW { get; set; }
        [DataMember]
        public int ChannelTargetH { get; set; }
        [DataMember]
        public bool IsWindowMode { get; set; }

        [DataMember]
        public SelectedMonitorDTO DataBeforeCalculation { get; set; }
    }
}
