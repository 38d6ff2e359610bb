/*
 * Domain module that only pulls in the ABP DDD domain and shared modules, configuring nothing
 * itself.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(AccessControlDomainSharedModule)
)]
public class AccessControlDomainModule : AbpModule
{

}
