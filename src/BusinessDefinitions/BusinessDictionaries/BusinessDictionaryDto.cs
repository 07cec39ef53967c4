using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

namespace MideMex.MidaLia.BusinessDefinitions.BusinessDictionaries
{
    /// <summary>
    /// Dictionary read shape. Code is unique, and items are initialised to an empty list.
    /// </summary>
    public class BusinessDictionaryDto:AuditedEntityDto<Guid>,IMustHaveAppModuleDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 编码 (唯一)
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Describe{ get; set; }

        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 业务字典项目(修改时传入 不传则不修改)
        /// </summary>
        public List<BusinessDictionaryItemDto> BusinessDictionaryItems { get; set; } = new List<BusinessDictionaryItemDto>();

    }
    /// <summary>
    /// Output shape without Code. Clients that need the code must read it from
    /// BusinessDictionaryDto.
    /// </summary>
    public class OutBusinessDictionaryDto : AuditedEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Describe { get; set; }

        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 业务字典项目(修改时传入 不传则不修改)
        /// </summary>
        public List<BusinessDictionaryItemDto> BusinessDictionaryItems { get; set; } = new List<BusinessDictionaryItemDto>();

    }
    /// <summary>
    /// List filter scoped by AppModuleId, where a null Title leaves the title unfiltered.
    /// </summary>
    public class GetListBusinessDictionaryDto:PagedAndSortedResultRequestDto,IMustHaveAppModuleDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }
    }
    /// <summary>
    /// Create and update input with no Code field. Items are nullable, so null leaves the existing
    /// items untouched, while an empty list is a distinct value.
    /// </summary>
    public class CreateOrUpdateBusinessDictionaryDto : ExtensibleEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Describe { get; set; }

        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 业务字典项目(修改时传入 不传则不修改)
        /// </summary>
        public List<BusinessDictionaryItemDto>? BusinessDictionaryItems { get; set; }

    }
}
