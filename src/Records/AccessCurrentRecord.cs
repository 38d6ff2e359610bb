/*
 * Stores a current access state for a brush number in an area: brush type, direction, picture URL,
 * and the entry and exit client numbers with their times. It derives from plain Entity<Guid>, so
 * it has no audit fields, no soft delete and no TenantId for the ABP tenant filter.
 */
using Zalvotia.Ics.AccessControl.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.Records
{
    public class AccessCurrentRecord : Entity<Guid>
    {
        public Guid AreaId { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string BrushNo { get; set; }

        public AccessControlBrushTypeEnum BrushType { get; set; }

        public AccessControlDirectionEnum Direction { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength2048)]
        public string PicUrl { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string InClientNo { get; set; }

        /// <summary>
        /// Both times are non-nullable DateTime, so the constructor must be given a value for each
        /// and neither column can hold null.
        /// </summary>
        public DateTime InClientTime { get; set; }

        [MaxLength(AccessControlConsts.MaxStringLength64)]
        public string OutClientNo { get; set; }

        public DateTime OutClientTime { get; set; }

        protected AccessCurrentRecord() { }

        public AccessCurrentRecord(Guid id, Guid areaId, string brushNo, AccessControlBrushTypeEnum brushType, AccessControlDirectionEnum direction, string picUrl, string inClientNo, DateTime inClientTime, string outClientNo, DateTime outClientTime) : base(id)
        {
            AreaId = areaId;
            BrushNo = brushNo;
            BrushType = brushType;
            Direction = direction;
            PicUrl = picUrl;
            InClientNo = inClientNo;
            InClientTime = inClientTime;
            OutClientNo = outClientNo;
            OutClientTime = outClientTime;
        }
    }
}
