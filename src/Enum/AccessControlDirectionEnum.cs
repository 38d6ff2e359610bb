namespace Zalvotia.Ics.AccessControl.Enum;

/// <summary>
/// Passage direction of a gate: entry or exit.
/// </summary>
public enum AccessControlDirectionEnum
{
    In,
    Out
}
