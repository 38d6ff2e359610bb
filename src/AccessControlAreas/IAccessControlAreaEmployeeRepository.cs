/*
 * Repository for area-employee links; on top of the inherited ABP CRUD methods it adds one list
 * query keyed by an area Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas
{
    public interface IAccessControlAreaEmployeeRepository : IRepository<AccessControlAreaEmployee,Guid>
    {
        Task<List<AccessControlAreaEmployee>> GetAllListAsync(Guid areaId);
    }
}
