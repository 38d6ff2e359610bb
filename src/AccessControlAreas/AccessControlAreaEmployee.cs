/*
 * Records that one employee Guid belongs to one area Guid for a tenant, each pairing being its own
 * full-audited, soft-deletable row with its own Id.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas
{
    public class AccessControlAreaEmployee : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        public Guid AreaId { get; set; }

        public Guid EmployeeId { get; set; }

        protected AccessControlAreaEmployee() { }

        public AccessControlAreaEmployee(Guid id, Guid? tenantId, Guid areaId, Guid employeeId) : base(id)
        {
            TenantId = tenantId;
            AreaId = areaId;
            EmployeeId = employeeId;
        }
    }
}
