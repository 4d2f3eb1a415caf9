/*
 * Carries one import as a data contract: a file name, the content as a string in Base64Data, who
 * imported it and an ErrorMessage, with no processing here.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ImportFileDTO
    {
        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public string Base64Data { get; set; }
        
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string ImportedBy { get; set; }
    }
}
