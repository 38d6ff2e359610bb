/*
 * Describes a tenant-scoped access-control client inside one area, with a name, code, remark and
 * direction enum. All three strings are length-capped by AccessControlConsts, and auditing and
 * soft delete come from the ABP base class.
 */
using Zalvotia.Ics.AccessControl.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

public class AccessControlClient : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength64)]
    public string Name { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength64)]
    public string Code { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength2048)]
    public string Remark { get; set; }

    public AccessControlDirectionEnum Direction { get; set; }

    public Guid AreaId { get; set; }

    /// <summary>
    /// Protected so new clients go through the full constructor, while the persistence layer can
    /// still create empty instances.
    /// </summary>
    protected AccessControlClient()
    {
            
    }
    public AccessControlClient(Guid id, Guid? tenantId, string name, string code, string remark, AccessControlDirectionEnum direction,Guid areaId) : base(id)
    {
        TenantId = tenantId;
        Name = name;
        Code = code;
        Remark = remark;
        Direction = direction;
        AreaId = areaId;
    }
}
