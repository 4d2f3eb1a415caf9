/*
 * Carries a numeric Code with Message and Result strings as one data contract; until set, Code is
 * 0 and both strings are null.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CommonStausDTO
    {
        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public string Message { get; set; }
        
        [DataMember]
        public string Result { get; set; }
    }
}
