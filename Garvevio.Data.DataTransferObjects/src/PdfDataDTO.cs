/*
 * Carries a PDF's author, creator and title over WCF, together with JPEG images listed both as
 * path records and as raw byte arrays; the two lists are independent and either may be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [Serializable]
    [DataContract(Name = "PdfDataDTO", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public class PdfDataDTO
    {
        [DataMember]
        public string Author { get; set; }
        [DataMember]
        public string Creator { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public List<PdfJpgImagePathDTO> ListJpgPath { get; set; }

        [DataMember]
        public List<PdfJpgImageDTO> ListJpgByte { get; set; }
    }
    /// <summary>
    /// DataContract has no Name or Namespace here, so the contract is named PdfJpgImageDTO in a
    /// namespace derived from the CLR namespace, not the one PdfDataDTO uses.
    /// </summary>
    [DataContract]
    public class PdfJpgImageDTO
    {
        [DataMember]
        public byte[] ByteJpg { get; set; }
    }
}
