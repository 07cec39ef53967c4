/*
 * Paged request for a drop-down control's data. It selects the control by Id and adds sorting
 * items and filter conditions, which both start empty.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.Conditions;

namespace MideMex.MidaLia.BusinessOperations.BusinessDatas;

public class GetListDropDownDataDto : PagedResultRequestDto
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
