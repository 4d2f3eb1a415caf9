/*
 * Pairs a nullable stage ID with a name, so a stage can be sent with a null ID that is distinct
 * from 0.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class PlayerStageDTO
    {
        [DataMember]
        public int? StageID { get; set; }
        [DataMember]
        public string StageName { get; set; }
    }
}
