/*
 * Reads area employees from the context's set, with ABP's transient convention supplying the
 * repository interface. Every row whose AreaId matches is returned, and an unknown area gives an
 * empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.AccessControl.AccessControlAreas;

namespace Zalvotia.Ics.AccessControl.EntityFrameworkCore;

public class EfCoreAccessControlAreaEmployeeRepository(AccessControlDbContext dbContext) : IAccessControlAreaEmployeeRepository, ITransientDependency
{
    public Task<List<AccessControlAreaEmployee>> GetAllListAsync(Guid areaId)
    {
        return dbContext.AccessControlAreaEmployees.Where(x => x.AreaId == areaId).ToListAsync();
    }
}
