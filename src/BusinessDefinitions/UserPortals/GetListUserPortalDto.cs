/*
 * Paging and sorting request for user portals, with an optional title filter.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.UserPortals;

public class GetListUserPortalDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// 标题(模糊查询)
    /// </summary>
    public string? Title { get; set; }
}
