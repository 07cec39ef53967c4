/*
 * Paged and sorted list request for modules that adds a Title string.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

public class GetListApplicationModuleDto : PagedAndSortedResultRequestDto
{
    public string Title { get; set; }
}
