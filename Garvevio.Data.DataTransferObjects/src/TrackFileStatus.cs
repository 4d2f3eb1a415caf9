/*
 * File states with explicit values 0 to 3, where None is the default.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum TrackFileStatus
    {
        None = 0,
        File_OK = 1,
        File_Suspicious = 2,
        File_Corrupt = 3
    }
}
