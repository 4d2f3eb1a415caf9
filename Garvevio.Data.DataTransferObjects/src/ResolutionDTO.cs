/*
 * Holds a titled resolution tied to a user ID and a customer ID, with Height and Width as plain
 * ints and two flags. Nothing checks that the sizes are positive.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public class ResolutionDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public bool IsDelete { get; set; }
        [DataMember]
        public bool IsAllowToEdit { get; set; }

    }
}
