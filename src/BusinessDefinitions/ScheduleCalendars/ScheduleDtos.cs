using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduleCalendars;

/// <summary>
/// A recurring schedule from StartDate to EndDate. Schedules created together share a BatchId.
/// </summary>
public class ScheduleDto : EntityDto<Guid>
{
    /// <summary>
    /// 批次Id
    /// </summary>
    public Guid BatchId { get; set; }

    /// <summary>
    /// 开始日期
    /// </summary>
    public DateOnly StartDate { get; set; }

    /// <summary>
    /// 结束日期
    /// </summary>
    public DateOnly EndDate { get; set; }
}

/// <summary>
/// Create and update input: the date range the schedule recurs over.
/// </summary>
public class CreateUpdateScheduleDto
{
    /// <summary>
    /// 开始日期
    /// </summary>
    public DateOnly StartDate { get; set; }

    /// <summary>
    /// 结束日期
    /// </summary>
    public DateOnly EndDate { get; set; }
}

/// <summary>
/// Change of one occurrence: TargetDate picks it inside the recurring schedule.
/// </summary>
public class UpdateScheduleDto
{
    /// <summary>
    /// 目标日期
    /// </summary>
    public DateOnly TargetDate { get; set; }
}

/// <summary>
/// Date range query: the schedules that fall between StartDate and EndDate.
/// </summary>
public class GetListScheduleDto
{
    /// <summary>
    /// 开始日期
    /// </summary>
    public DateOnly StartDate { get; set; }

    /// <summary>
    /// 结束日期
    /// </summary>
    public DateOnly EndDate { get; set; }
}
