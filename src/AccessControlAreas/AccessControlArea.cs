/*
 * Stores a tenant-scoped area as an ABP full-audited entity, so creation, modification and
 * soft-delete fields come from the base class, with Name and Remark capped by AccessControlConsts
 * lengths.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

public class AccessControlArea : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength64)]
    public string Name { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength2048)]
    public string Remark { get; set; }

    public int Index { get; set; }

    public Guid? FaceGroupId { get; set; }

    /// <summary>
    /// Kept protected so callers build areas through the full constructor, while the persistence
    /// layer can still create empty instances.
    /// </summary>
    protected AccessControlArea() { }

    public AccessControlArea(Guid id, Guid? tenantId, string name, string remark, int index, Guid? faceGroupId) : base(id)
    {
        TenantId = tenantId;
        Name = name;
        Remark = remark;
        Index = index;
        FaceGroupId = faceGroupId;
    }
}
