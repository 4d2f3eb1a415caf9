/*
 * Wraps a single JPG path string in a data contract whose name and namespace come from the class
 * and its CLR namespace.
 */
using System.Runtime.Serialization;
using Garvevio;
using System.Data.SqlTypes;
namespace Garvevio.Data.DataTransferObjects
{
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class PdfJpgImagePathDTO 
    {
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PathJpg { get; set; }
    }
}
