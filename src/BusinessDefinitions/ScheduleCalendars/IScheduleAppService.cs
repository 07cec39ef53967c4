/*
 * Contract for schedules: create, read by id or by date range, and update or delete in Single,
 * SingleAndFuture and batch-wide variants.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduleCalendars;

public interface IScheduleAppService : IApplicationService
{
    /// <summary>
    /// UpdateAsync and ModifyAllByBatchIdAsync take the same input as create, while the Modify
    /// variants keyed by id take UpdateScheduleDto.
    /// </summary>
    Task<ScheduleDto> CreateAsync(CreateUpdateScheduleDto input);
    Task<ListResultDto<ScheduleDto>> GetByDateRangeAsync(GetListScheduleDto input);
    Task<ScheduleDto> GetAsync(Guid id);
    Task<ScheduleDto> UpdateAsync(Guid id, CreateUpdateScheduleDto input);
    Task<ScheduleDto> ModifySingleDateAsync(Guid id, UpdateScheduleDto input);
    Task<ScheduleDto> ModifySingleDateAndFutureAsync(Guid id, UpdateScheduleDto input);
    Task ModifyAllByBatchIdAsync(Guid batchId, CreateUpdateScheduleDto input);
    /// <summary>
    /// The delete variants take a DateOnly, so the target date has no time part.
    /// </summary>
    Task DeleteSingleDateAsync(Guid id, DateOnly targetDate);
    Task DeleteSingleDateAndFutureAsync(Guid id, DateOnly targetDate);
    Task DeleteAllByBatchIdAsync(Guid batchId);
}
