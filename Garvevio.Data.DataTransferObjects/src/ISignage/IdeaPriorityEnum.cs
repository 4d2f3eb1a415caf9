/*
 * Explicit values are sparse, and Unknown, None and Undefined are three separate members.
 */
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public enum IdeaPriorityEnum
    {
        Unknown = 0,
        Normal = 1,
        None = 2,
        Undefined = 5,
        Low = 7,
        High = 11
    }
}
