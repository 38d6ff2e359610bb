/*
 * Repository for access-control clients; beyond inherited CRUD it lists the clients of an area and
 * fetches one by a device number string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

public interface IAccessControlClientRepository : IRepository<AccessControlClient,Guid>
{
    Task<List<AccessControlClient>> GetListByAreaIdAsync(Guid areaId);

    Task<AccessControlClient> GetAsync(string deviceNo);
}
