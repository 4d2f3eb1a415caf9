/*
 * Player families as a data contract enum, whose two members are serialized by name.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "PlayerFamily", Namespace = "http://www.Garvevio.example/GarvevioWCF/2008/09/29")]
    public enum PlayerFamily
    {
        [EnumMember]
        NORMAL,
        [EnumMember]
        DOORSIGN_TYPE
    }
}
