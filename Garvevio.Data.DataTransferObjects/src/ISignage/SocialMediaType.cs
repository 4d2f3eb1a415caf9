/*
 * Unknown is 0 and so the default; Office365, Google and Facebook follow as 1 to 3.
 */
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public enum SocialMediaType
    {
        Unknown = 0,
        Office365,
        Google,
        Facebook
    }
}
