/*
 * Pairs an image URL with a type label; lacking [DataContract], all public properties serialize.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public class PostImagesDTO
    {
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string ImageURL { get; set; }
    }
}
