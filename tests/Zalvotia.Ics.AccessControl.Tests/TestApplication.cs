/*
 * Creates and initializes an ABP application for a module, replacing its configuration with an
 * in-memory one that turns ABP telemetry off and sets the module's connection string. Without an
 * argument the connection string entry is null. The caller owns the returned application and shuts
 * it down and disposes it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl.Tests;

/// <summary>
/// Boots a module as an ABP application does, with the configuration given here in place of appsettings.json.
/// </summary>
internal static class TestApplication
{
    public static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync<TModule>(string connectionString = null)
        where TModule : IAbpModule
    {
        var application = await AbpApplicationFactory.CreateAsync<TModule>(options =>
            options.Services.ReplaceConfiguration(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["Abp:Telemetry:IsEnabled"] = "false",
                    ["ConnectionStrings:" + AccessControlDbProperties.ConnectionStringName] = connectionString
                })
                .Build()));
        await application.InitializeAsync();
        return application;
    }
}
