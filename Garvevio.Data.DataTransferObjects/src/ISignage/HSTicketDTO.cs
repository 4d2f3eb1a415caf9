/*
 * Carries a ticket as a data contract: creator and machine ids, the ticket's own id, subject,
 * description, contact email, location prefix, and the pipeline, stage, category, priority,
 * platform, problem source and source type. All classifying fields are strings, so any text passes
 * through. Unlike DPIdeaColumnDTO, priority here is not IdeaPriorityEnum.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    /// <summary>
    /// C# class for HSTicketDTO.
    /// </summary>

    [DataContract]
    public class HSTicketDTO
    {
		/// <summary>
		/// Empty constructor: ints start at 0 and strings at null until they are set.
		/// </summary>
		public HSTicketDTO()
        {}

        /// <summary>
        /// CreatedBy is an int id rather than a name or email.
        /// </summary>
        [DataMember]
        public int CreatedBy
        {
            get;
            set;
        }

        [DataMember]
        public int MachineID
        {
            get;
            set;
        }

        /// <summary>
        /// A new instance has HSTicketID 0 until a value is assigned.
        /// </summary>
        [DataMember]
        public int HSTicketID
        {
            get;
            set;
        }

        [DataMember]
        public string Subject
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public string ContactEmail
        {
            get;
            set;
        }

        [DataMember]
        public string LocationPrefix
        {
            get;
            set;
        }

        [DataMember]
        public string Pipeline
        {
            get;
            set;
        }

        [DataMember]
        public string PipelineStage
        {
            get;
            set;
        }

        [DataMember]
        public string Category
        {
            get;
            set;
        }

        [DataMember]
        public string Priority
        {
            get;
            set;
        }
        [DataMember]
        public string Platform
        {
            get;
            set;
        }
        [DataMember]
        public string ProblemSource
        {
            get;
            set;
        }
        [DataMember]
        public string SourceType
        {
            get;
            set;
        }
    }
}
