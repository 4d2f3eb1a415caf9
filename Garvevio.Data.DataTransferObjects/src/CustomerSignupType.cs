/*
 * Numbering starts at 1, so default(CustomerSignupType) is 0, which matches neither member.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum CustomerSignupType
    {
        B2B = 1,
        B2C = 2
    }
}
