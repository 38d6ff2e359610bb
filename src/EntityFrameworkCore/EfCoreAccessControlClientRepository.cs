/*
 * Reads card devices from AccessControlClients as a transient repository over the scoped context.
 * Area lists return every matching row in no set order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.AccessControl.AccessControlClients;

namespace Zalvotia.Ics.AccessControl.EntityFrameworkCore;

public class EfCoreAccessControlClientRepository(AccessControlDbContext dbContext) : IAccessControlClientRepository, ITransientDependency
{
    public Task<List<AccessControlClient>> GetListByAreaIdAsync(Guid areaId)
    {
        return dbContext.AccessControlClients.Where(x => x.AreaId == areaId).ToListAsync();
    }

    public Task<AccessControlClient> GetAsync(string deviceNo)
    {
        // The device number is matched against Code. No match gives null, and if codes repeat,
        // which row comes first is not specified.
        return dbContext.AccessControlClients.FirstOrDefaultAsync(x => x.Code == deviceNo);
    }
}
