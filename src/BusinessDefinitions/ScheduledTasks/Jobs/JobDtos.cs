using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduledTasks.Jobs;

/// <summary>
/// 定时任务
/// </summary>
public class JobDto : EntityDto<Guid>
{
}

/// <summary>
/// 定时任务分页查询
/// </summary>
public class JobQueryDto : PagedAndSortedResultRequestDto
{
}

/// <summary>
/// 定时任务创建、修改
/// </summary>
public class CreateUpdateJobDto
{
}

/// <summary>
/// 定时任务运行状态
/// </summary>
public class JobStatusDto
{
}
