/*
 * Explicit values are sparse (0, 1, 7, 12, 14, 18), and Location is the default.
 */
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public enum IdeaDimension
    {  
        Location = 0,
        Media = 1,
        User = 7,
        Unknown = 12,
        SD_Widget = 14,
        Other = 18
    }
}
