using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.SystemBase.Devices;

/// <summary>
/// IntervalTime is an int with no unit stated here, and 0 is its default.
/// </summary>
public class DashboardBindDto : EntityDto<Guid>
{
    /// <summary>
    /// 看板Id
    /// </summary>
    public required Guid DashboardId { get; set; }
    /// <summary>
    /// 看板名称
    /// </summary>
    public required string DashboardName { get; set; }
    /// <summary>
    /// 数据更新时间
    /// </summary>
    public int IntervalTime { get; set; }
}

public class DeviceBindDto: EntityDto<Guid>
{
    /// <summary>
    /// 设备名称
    /// </summary>
    public required string DeviceName { get; set; }
    /// <summary>
    /// 设备Id
    /// </summary>
    public required string DeviceId { get; set; }
    /// <summary>
    /// 绑定用户
    /// </summary>
    public Guid BindUser { get; set; }
    /// <summary>
    /// Null and empty are both allowed, so a device may have no dashboards.
    /// </summary>
    public List<DashboardBindDto>? DashboardBinds { get; set; }
}

public class CreateOrUpdateDeviceBindDto : EntityDto
{
    /// <summary>
    /// 设备名称
    /// </summary>
    public required string DeviceName { get; set; }
    /// <summary>
    /// 设备Id
    /// </summary>
    public required string DeviceId { get; set; }
    /// <summary>
    /// 绑定用户
    /// </summary>
    public Guid BindUser { get; set; }
    /// <summary>
    /// Update semantics for this list, whether replace or merge, are decided by the service, not by
    /// this DTO.
    /// </summary>
    public List<DashboardBindDto>? DashboardBinds { get; set; }
}
public class GetListDeviceBindDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// 设备名称
    /// </summary>
    public string? DeviceName { get; set; }
    /// <summary>
    /// 设备Id
    /// </summary>
    public string? DeviceId { get; set; }
}
