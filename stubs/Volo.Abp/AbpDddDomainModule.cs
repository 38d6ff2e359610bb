// Stand-in for ABP's Volo.Abp.Ddd.Domain package, which NuGet does not serve here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
