/*
 * Property is explicitly 1, so Car follows as 2, and 0 names no member.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum FinnCategory
    {
        Property = 1,
        Car
    }
}
