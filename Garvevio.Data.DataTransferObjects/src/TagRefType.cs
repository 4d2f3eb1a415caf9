/*
 * Tag reference kinds as a data contract enum numbered from 1, running from Channel at 1 to Player
 * at 6.
 */
using System.Runtime.Serialization;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract]
    public enum TagRefType
    {
        [EnumMember] Channel = 1,
        [EnumMember] Location,
        [EnumMember] User,
        [EnumMember] PlayBlock,
        [EnumMember] MediaFile,
        [EnumMember] Player
    }
}
