/*
 * An ABP module that loads after the domain module. While services are configured, it reads the
 * connection string named by AccessControlDbProperties.ConnectionStringName and registers
 * AccessControlDbContext on SQLite with it, so the configuration must hold that string by then.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl.EntityFrameworkCore;

[DependsOn(typeof(AccessControlDomainModule))]
public class AccessControlEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var connectionString = context.Services.GetConfiguration()
            .GetConnectionString(AccessControlDbProperties.ConnectionStringName);
        context.Services.AddDbContext<AccessControlDbContext>(options => options.UseSqlite(connectionString));
    }
}
