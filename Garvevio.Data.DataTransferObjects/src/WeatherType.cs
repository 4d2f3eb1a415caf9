/*
 * Two members: TimeForTime is 0 and so the default, and WeekTime is 1.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum WeatherType
    {
        TimeForTime,
        WeekTime
    }
}
