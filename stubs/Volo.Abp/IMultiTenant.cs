// Stand-in for ABP's Volo.Abp.MultiTenancy package, which NuGet does not serve here; no tenant filter.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
