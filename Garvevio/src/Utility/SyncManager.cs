/*
 * Declares an empty SyncManager class with only a parameterless constructor.
 */
namespace Garvevio.Utility
{
    public class SyncManager
    {
        public SyncManager()
        {
        }
    }
}
