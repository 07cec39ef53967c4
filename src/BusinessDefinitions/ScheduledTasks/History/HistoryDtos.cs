using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduledTasks.History;

/// <summary>
/// 定时任务运行记录
/// </summary>
public class HistoryDto : EntityDto<Guid>
{
}

/// <summary>
/// 运行记录分页查询
/// </summary>
public class HistoryQueryDto : PagedAndSortedResultRequestDto
{
}
