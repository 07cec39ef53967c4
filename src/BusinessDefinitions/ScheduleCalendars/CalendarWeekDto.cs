using System;
using System.Collections.Generic;

namespace MideMex.MidaLia.BusinessDefinitions.ScheduleCalendars;

/// <summary>
/// One week of the month view.
/// </summary>
public class CalendarWeekDto
{
    /// <summary>
    /// 本周日期
    /// </summary>
    public List<DateOnly> Dates { get; set; } = [];
}
