/*
 * Input for creating or updating a module; ExtensibleEntityDto supplies an Id and extra properties
 * but no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemBase;

namespace MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

public class CreateOrUpdateApplicationModuleDto : ExtensibleEntityDto<Guid>, ISortEntityDto
{
    /// <summary>
    /// Every object initializer must set Title and Description.
    /// </summary>
    public required string Title { get; set; }
    public required string Description { get; set; }
    public string Icon { get; set; }
    public int SortNo { get; set; }
}
