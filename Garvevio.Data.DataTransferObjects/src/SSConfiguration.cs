/*
 * Empty class with no members; instances hold no data at all.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public class SSConfiguration
    {
    }
}
