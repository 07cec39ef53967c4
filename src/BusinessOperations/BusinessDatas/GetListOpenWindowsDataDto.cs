/*
 * Paged request for an open-window control's data, shaped like the drop-down request: a control Id
 * plus sorting items and filter conditions, which both start empty.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.Conditions;

namespace MideMex.MidaLia.BusinessOperations.BusinessDatas;

public class GetListOpenWindowsDataDto: PagedResultRequestDto
{
    // 下拉窗定义的Id
    public Guid DataControlId { get; set; }

    /// <summary>
    /// 排序条件
    /// </summary>
    public List<SortingItem> Sorting { get; set; } = [];

    // 下拉窗过滤条件
    public List<FilterCondition> FilterConditions { get; set; } = [];
}
