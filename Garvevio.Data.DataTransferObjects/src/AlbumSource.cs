/*
 * Members have no explicit values, so IMSCD is 0 (the default) and ALL is 5.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum AlbumSource
    {
        IMSCD,
        BD,
        IT,
        DVD,
        FTP,
        ALL
    }
}
