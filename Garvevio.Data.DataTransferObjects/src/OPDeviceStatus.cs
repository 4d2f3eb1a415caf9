/*
 * Unknown is 0 and so the default; ON and OFF are 1 and 2.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum OPDeviceStatus
    {
        Unknown,
        ON,
        OFF,
        ElectricitySupplyLost,
        ElectricitySupplyRestored
    }
}
