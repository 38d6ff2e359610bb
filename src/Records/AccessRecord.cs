/*
 * Stores a raw access event for one client under a tenant, with optional area, vehicle, department
 * and type Guids, plus the client number, brush type and number, client time, direction and
 * picture URL. Being a plain Entity<Guid>, it has no audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.AccessControl.Records;

public class AccessRecord : Entity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public Guid ClientId { get; set; }

    public Guid? AreaId { get; set; }

    public Guid? VehicleId { get; set; }

    public Guid? DepartmentId { get; set; }

    public Guid? TypeId { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength64)]
    public string ClientNo { get; set; }

    /// <summary>
    /// BrushType and Direction are plain ints here, while the other records use enums, so any
    /// conversion between the two forms happens outside this class.
    /// </summary>
    public int BrushType { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength64)]
    public string BrushNo { get; set; }

    public DateTime ClientTime { get; set; }

    public int Direction { get; set; }

    [MaxLength(AccessControlConsts.MaxStringLength2048)]
    public string PicUrl { get; set; }

    protected AccessRecord() { }

    public AccessRecord(Guid id, Guid? tenantId, Guid clientId, Guid? areaId, Guid? vehicleId, Guid? departmentId, Guid? typeId, string clientNo, int brushType, string brushNo, DateTime clientTime, int direction, string picUrl) : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        AreaId = areaId;
        VehicleId = vehicleId;
        DepartmentId = departmentId;
        TypeId = typeId;
        ClientNo = clientNo;
        BrushType = brushType;
        BrushNo = brushNo;
        ClientTime = clientTime;
        Direction = direction;
        PicUrl = picUrl;
    }
}
