/*
 * Unknown comes first, so it is 0 and the default.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum OPDeviceMasterStatus
    {
        Unknown,
        Yes,
        No
    }
}
