/*
 * Stores one access event tied to a tenant, client, area and employee, holding when it happened,
 * the face image URL, card number, device number, direction and employee code. Because it is a
 * plain Entity<Guid> that implements IMultiTenant, ABP filters it by tenant, but it has no audit
 * or soft-delete fields.
 */
using Zalvotia.Ics.AccessControl.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.Records
{
    public class AccessPersonRecord : Entity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        public Guid ClientId { get; set; }

        public DateTime RecordTime { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength512)]
        public string FaceImageUrl { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string CardNo { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string DeviceNo { get; set; }

        public Guid AreaId { get; set; }

        public AccessControlDirectionEnum Direction { get; set; }

        public Guid EmployeeId { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string EmployeeCode { get; set; }

        protected AccessPersonRecord() { }

        /// <summary>
        /// Every field is copied from its argument without checks; ClientId, AreaId and EmployeeId
        /// are non-nullable, so each record carries a Guid for all three, even if that Guid is
        /// Guid.Empty.
        /// </summary>
        public AccessPersonRecord(Guid id, Guid? tenantId, Guid clientId, DateTime recordTime, string faceImageUrl, string cardNo, string deviceNo, Guid areaId, AccessControlDirectionEnum direction, Guid employeeId, string employeeCode) : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            RecordTime = recordTime;
            FaceImageUrl = faceImageUrl;
            CardNo = cardNo;
            DeviceNo = deviceNo;
            AreaId = areaId;
            Direction = direction;
            EmployeeId = employeeId;
            EmployeeCode = employeeCode;
        }
    }
}
