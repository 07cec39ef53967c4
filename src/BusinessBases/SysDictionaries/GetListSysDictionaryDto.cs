/*
 * Paged and sorted list request that adds a NameSpace string.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessBases.SysDictionaries;

public class GetListSysDictionaryDto : PagedAndSortedResultRequestDto
{
    public string NameSpace { get; set; }
}
