namespace Zalvotia.Ics.AccessControl.Enum;

/// <summary>
/// How a passage was made: a card at a card gate or a face at a face gate.
/// </summary>
public enum AccessControlBrushTypeEnum
{
    Card,
    Face
}
