namespace Zalvotia.Ics.AccessControl.Localization;

/// <summary>
/// The module's localization resource; its texts are in AccessControlResource.resx.
/// </summary>
public class AccessControlResource
{
}
