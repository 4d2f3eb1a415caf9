/*
 * Explicit values skip 2, and Unknown is 0 and so the default.
 */
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public enum IdeaModeEnum
    {
        Unknown = 0,
        Advanced = 1,
        Simplified = 3
    }
}
