/*
 * Members have no explicit values, so Both is 0 (the default) and None is 7.
 */
namespace Garvevio.Data.DataTransferObjects
{
    public enum CoverType
    {
        Both,
        FrontLarge,
        BackLarge,
        FrontMedium,
        BackMedium,
        FrontSmall,
        BackSmall,
        None
    }
}
