/*
 * Registers two boolean settings, TemperatureVisible and HealthVisible, each defaulting to
 * bool.FalseString and exposed to clients, with display names and descriptions taken from
 * AccessControlResource.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.AccessControl.Settings
{
    public class AccessControlSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
            context.Add(
                new SettingDefinition("Ics.AccessControl.TemperatureVisible", bool.FalseString, L("AccessControlSettingsTemperatureVisibleDisplayName"), L("AccessControlSettingsTemperatureVisibleDescription"), isVisibleToClients: true),
            new SettingDefinition("Ics.AccessControl.HealthVisible", bool.FalseString, L("AccessControlSettingsHealthVisibleDisplayName"), L("AccessControlSettingsHealthVisibleDescription"), isVisibleToClients: true)
            );
        }

        /// <summary>
        /// Wraps a resource key as a LocalizableString bound to AccessControlResource, so the text
        /// is translated when it is shown rather than when the setting is defined.
        /// </summary>
        static ILocalizableString L(string name)
        {
            return LocalizableString.Create<AccessControlResource>(name);
        }
    }
}
