/*
 * Contract for dashboards: standard ABP CRUD, plus QueryPreviewData, which returns its rows as a
 * list of DynamicData.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.BusinessDefinitions.DataDashboards;

/// <summary>
/// Single reads return OutDataDashboardDto and list reads return DataDashboardDto; create and
/// update share one input type.
/// </summary>
public interface IDataDashboardAppService : ICrudAppService<OutDataDashboardDto, DataDashboardDto, Guid, GetListDataDashboardDto, CreateOrUpdateDataDashboardDto, CreateOrUpdateDataDashboardDto>
{
    /// <summary>
    /// 数据看板预览数据
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<List<DynamicData>> QueryPreviewData(GetPreviewDataDto input);
}
