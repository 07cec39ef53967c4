/*
 * Paged, sorted query for data tables with an optional title filter.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.DataSources.DataTable
{
    /// <summary>
    /// Paging and sorting come from the base class; only Title is added here.
    /// </summary>
    public class GetDataTableListPageAndRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string? Title { get; set; }
    }
}
