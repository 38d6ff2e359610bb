/*
 * Tenant-scoped day counter with a last timestamp; having no constructor, it is filled through its
 * public properties.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.Records;

public class AccessRecordDayCount : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public DateTime LastDateTime { get; set; }

    public int DayCount { get; set; }
}
