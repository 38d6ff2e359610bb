/*
 * Repository for face clients; beyond inherited CRUD it lists by area, fetches one by code, and
 * CheckCodeAsync returns a bool for an id and code pair.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.AccessControl.AccessControlClients
{
    public interface IAccessControlFaceClientRepository : IRepository<AccessControlFaceClient,Guid>
    {
        Task<List<AccessControlFaceClient>> GetListByAreaIdAsync(Guid areaId);

        Task<AccessControlFaceClient> GetAsync(string code);

        Task<bool> CheckCodeAsync(Guid id, string code);
    }
}
