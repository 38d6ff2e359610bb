/*
 * Models a face client of an area, shaped like AccessControlClient but with an added non-nullable
 * FaceId Guid and a different constructor argument order.
 */
using Zalvotia.Ics.AccessControl.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.AccessControlClients
{
    public class AccessControlFaceClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string Name { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string Code { get; set; }

        public Guid AreaId { get; set; }

        public AccessControlDirectionEnum Direction { get; set; }

        public Guid FaceId { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength2048)]
        public string Remark { get; set; }

        protected AccessControlFaceClient() { }

        /// <summary>
        /// The order is name, code, areaId, direction, faceId, remark, which differs from
        /// AccessControlClient, so positional calls cannot be copied between the two; every value
        /// is assigned as given, without checks.
        /// </summary>
        public AccessControlFaceClient(Guid id, Guid? tenantId,
            string name,string code, Guid areaId, AccessControlDirectionEnum direction, 
            Guid faceId,string remark) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Code = code;
            AreaId = areaId;
            Direction = direction;
            FaceId = faceId;
            Remark = remark;
        }
    }
}
