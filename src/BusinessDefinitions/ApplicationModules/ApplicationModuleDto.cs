/*
 * Fully audited, extensible output for an application module, with a title, a description, an icon
 * and a SortNo for ISortEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemBase;

namespace MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

public class ApplicationModuleDto : ExtensibleFullAuditedEntityDto<Guid>, ISortEntityDto
{
    /// <summary>
    /// Title and Description are required members; Icon may stay null.
    /// </summary>
    public required string Title { get; set; }
    public required string Description { get; set; }
    public string Icon { get; set; }
    public int SortNo { get; set; }
}
