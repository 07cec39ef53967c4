/*
 * Contract for scheduled jobs: ABP CRUD on JobDto, plus toggling a job on or off, running it
 * immediately, and reading run history and job statuses.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDefinitions.ScheduledTasks.History;
using MideMex.MidaLia.BusinessDefinitions.ScheduledTasks.Jobs;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduledTasks;

/// <summary>
/// JobDto serves both single and list reads, and CreateUpdateJobDto serves both create and update.
/// </summary>
public interface IScheduleJobAppService : ICrudAppService<JobDto, Guid, JobQueryDto, CreateUpdateJobDto>
{
    Task ToggleJobStatusAsync(Guid id, bool isEnabled);
    Task RunJobNowAsync(Guid id);
    Task<HistoryDto> GetHistoryAsync(Guid id);
    Task<PagedResultDto<HistoryDto>> GetHistoriesAsync(HistoryQueryDto input);
    Task<PagedResultDto<JobStatusDto>> GetJobStatusesAsync(JobQueryDto input);
}
