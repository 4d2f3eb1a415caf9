/*
 * Combinable bit flags for applications; values are powers of two, so Admin | Player gives 9 and
 * None is 0.
 */
namespace Garvevio.Data.DataTransferObjects
{
    using System;

    [Flags]
    public enum AccessBasedApplications
    {
        None = 0,
        Admin = 1,
        Publisher = 2,
        CommandCentre = 4,
        Player = 8
    }
}
