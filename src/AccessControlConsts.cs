/*
 * Shared maximum string lengths, kept as named constants.
 */
namespace Zalvotia.Ics.AccessControl;

public static class AccessControlConsts
{
    public const int MaxStringLength64 = 64;

    public const int MaxStringLength512 = 512;

    public const int MaxStringLength2048 = 2048;
}
