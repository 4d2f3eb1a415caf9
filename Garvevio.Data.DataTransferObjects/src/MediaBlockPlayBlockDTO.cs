/*
 * Carries the link between a media block and a play block as a WCF data contract. It has no
 * behaviour, only serializable properties. The nullable ints let counts, ordering and rotation
 * values travel as absent rather than zero.
 */
using System;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    /// <summary>
    /// The explicit Name and Namespace fix the wire contract, so renaming the class leaves clients
    /// unaffected, while editing either string breaks them.
    /// </summary>
    [DataContract(Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29", Name = "MediaBlockPlayBlockDTO")]
    [Serializable()]
    public class MediaBlockPlayBlockDTO
    {
        public MediaBlockPlayBlockDTO()
        {
        }

        #region Service Request Type Members
        [DataMember()]
        public string Title { get; set; }
        [DataMember()]
        public int id { get; set; }
        [DataMember()]
        public string Description { get; set; }
        [DataMember()]
        public int MediaBlockID { get; set; }

        [DataMember()]
        public int PlayBlockID { get; set; }

        [DataMember()]
        public int? NoMediaFiles { get; set; }

        [DataMember()]
        public int? PlayOrderID { get; set; }

        [DataMember()]
        public int? PlayBlockSequence { get; set; }

        [DataMember()]
        public int? MediaRotation { get; set; }

        [DataMember()]
        public int? PlayOnly { get; set; }

        #endregion Service Request Type Members

    }
}
