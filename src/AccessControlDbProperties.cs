/*
 * Database naming values; the prefix and schema are settable, and a null schema names none.
 */
namespace Zalvotia.Ics.AccessControl;

public static class AccessControlDbProperties
{
    public const string ConnectionStringName = "AccessControl";

    public static string DbTablePrefix { get; set; } = "Ics";

    public static string DbSchema { get; set; } = null;
}
