/*
 * Unknown is 0 and so the default; User is 1 and App is 2.
 */
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public enum TokenStateType
    {
        Unknown = 0,
        User,
        App
    }
}
