/*
 * Pairs a TransformID with a record named by RefID and RefType, and adds four on/off flags and
 * update details, as a data contract with no logic of its own; every flag reads false until set.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomerTransformsDTO
    {
        [DataMember]
        public int CustomerTransformID { get; set; }

        [DataMember]
        public int RefID { get; set; }

        [DataMember]
        public string RefType { get; set; }

        [DataMember]
        public int TransformID { get; set; }

        [DataMember]
        public bool IsDRM { get; set; }

        [DataMember]
        public bool IsAnalytic { get; set; }

        [DataMember]
        public bool IsIndexing { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public int UpdatedBy { get; set; }

        /// <summary>
        /// Nullable, so a missing update time stays null rather than becoming DateTime.MinValue,
        /// unlike the int UpdatedBy, which reads 0 when unset.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> UpdatedOn { get; set; }
    }
}
