/*
 * A console run of the module: the application is built and initialized before any service is
 * resolved, the scoped context comes from a scope that is disposed once the tables exist, and the
 * setting definitions are read from the root provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.AccessControl.EntityFrameworkCore;

// Boots the module with its storage as an ABP application would, creates the database and prints the settings.
using var application = await AbpApplicationFactory.CreateAsync<AccessControlEntityFrameworkCoreModule>(options =>
    options.Configuration.BasePath = AppContext.BaseDirectory);
await application.InitializeAsync();
using (var scope = application.ServiceProvider.CreateScope())
{
    // EnsureCreated creates the tables only when the database has none, and it does not update a
    // schema that already exists.
    scope.ServiceProvider.GetRequiredService<AccessControlDbContext>().Database.EnsureCreated();
}

var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
foreach (var setting in application.ServiceProvider.GetRequiredService<SettingDefinitionManager>().GetAll())
{
    Console.WriteLine($"{setting.Name}: \"{setting.DisplayName.Localize(localizerFactory)}\", " +
                      $"default {setting.DefaultValue}, visible to clients: {setting.IsVisibleToClients}");
}

await application.ShutdownAsync();
