/*
 * Requests a page's data as a list of per-view queries. Each query carries its own paging,
 * sorting, filters and a flag for including child views' data.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.Conditions;

namespace MideMex.MidaLia.BusinessOperations.BusinessDatas;

/// <summary>
/// 获取页面数据的请求参数
/// </summary>
public class GetPageDataDto
{
   /// <summary>
   /// Page whose views the list below queries.
   /// </summary>
   public Guid PageId { get; set; }

   /// <summary>
   /// 每个视图数据的条件
   /// </summary>
   public List<GetListViewDataDto> GetListViewDatas { get; set; } = [];
}
/// <summary>
/// Per-view query that declares its paging fields directly instead of inheriting them from a paged
/// request type.
/// </summary>
public class GetListViewDataDto
{
   /// <summary>
   /// Both paging ints default to 0 when a client omits them.
   /// </summary>
   public int MaxResultCount { get; set; }

   public int SkipCount { get; set; }

   /// <summary>
   /// 根据Id获取当前视图
   /// </summary>
   public Guid ViewId { get; set; }

   /// <summary>
   /// 是否包含子视图的数据
   /// </summary>
   public bool IncludeSubData { get; set; }

   /// <summary>
   /// 排序条件
   /// </summary>
   public List<SortingItem> Sorting { get; set; } = [];

   // 动态设置过滤条件
   public List<FilterCondition> FilterConditions { get; set; } = [];
}
