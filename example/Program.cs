using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.AccessControl;

// Boots the module as an ABP application would and prints its settings.
using var application = await AbpApplicationFactory.CreateAsync<AccessControlDomainModule>(options =>
    options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();

var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
foreach (var setting in application.ServiceProvider.GetRequiredService<SettingDefinitionManager>().GetAll())
{
    Console.WriteLine($"{setting.Name}: \"{setting.DisplayName.Localize(localizerFactory)}\", " +
                      $"default {setting.DefaultValue}, visible to clients: {setting.IsVisibleToClients}");
}

await application.ShutdownAsync();
