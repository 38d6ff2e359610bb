/*
 * Boots the domain module on its own and looks both settings up through SettingDefinitionManager.
 * It checks that each has the default "False", is visible to clients, and has a display name and
 * description that localize, through the registered localizer factory, to the expected texts.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Settings;
using Xunit;

namespace Zalvotia.Ics.AccessControl.Tests;

public class SettingsTests
{
    [Fact]
    public async Task Module_boot_defines_both_settings_hidden_visible_to_clients_with_english_texts()
    {
        using var application = await TestApplication.StartAsync<AccessControlDomainModule>();
        var settings = application.ServiceProvider.GetRequiredService<SettingDefinitionManager>();
        var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        foreach (var (name, displayName, description) in new[]
        {
            ("Ics.AccessControl.TemperatureVisible", "Show temperature", "Whether the body temperature taken at a gate is shown."),
            ("Ics.AccessControl.HealthVisible", "Show health status", "Whether the health status of a person passing a gate is shown.")
        })
        {
            // Get throws for an undefined name, so a missing setting fails the test here before
            // any assertion runs.
            var setting = settings.Get(name);
            Assert.Equal("False", setting.DefaultValue);
            Assert.True(setting.IsVisibleToClients);
            Assert.Equal(displayName, setting.DisplayName.Localize(localizerFactory).Value);
            Assert.Equal(description, setting.Description.Localize(localizerFactory).Value);
        }
        await application.ShutdownAsync();
    }
}
