/*
 * Reads face devices from AccessControlFaceClients by area or by code, and checks whether a code
 * is already held by some other device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.AccessControl.AccessControlClients;

namespace Zalvotia.Ics.AccessControl.EntityFrameworkCore;

public class EfCoreAccessControlFaceClientRepository(AccessControlDbContext dbContext) : IAccessControlFaceClientRepository, ITransientDependency
{
    public Task<List<AccessControlFaceClient>> GetListByAreaIdAsync(Guid areaId)
    {
        return dbContext.AccessControlFaceClients.Where(x => x.AreaId == areaId).ToListAsync();
    }

    public Task<AccessControlFaceClient> GetAsync(string code)
    {
        return dbContext.AccessControlFaceClients.FirstOrDefaultAsync(x => x.Code == code);
    }

    public Task<bool> CheckCodeAsync(Guid id, string code)
    {
        // The device's own row is skipped, so it gives true only when a different row has the
        // code. In the tests, gateId with F-1, its own code, gives false, while F-2 on another
        // device gives true.
        return dbContext.AccessControlFaceClients.AnyAsync(x => x.Id != id && x.Code == code);
    }
}
