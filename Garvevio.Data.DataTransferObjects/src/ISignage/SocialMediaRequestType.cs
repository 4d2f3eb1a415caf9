/*
 * Login is 1 and Signup is 2, so 0 names no member.
 */
namespace Garvevio.Data.DataTransferObjects.ISignage
{
    public enum SocialMediaRequestType
    {
        Login = 1,
        Signup
    }
}
