/*
 * Calendar contract that returns the weeks of one month, with year and month passed as plain
 * integers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduleCalendars;

public interface ICalendarAppService : IApplicationService
{
    Task<List<CalendarWeekDto>> GetCalendarWeeksForMonthAsync(int year, int month);
}
