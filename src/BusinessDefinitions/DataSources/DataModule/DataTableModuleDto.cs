using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;

namespace MideMex.MidaLia.BusinessDefinitions.DataSources.DataModule
{
    /// <summary>
    /// Audited read shape of a data table module. It carries creation and modification audit fields
    /// but no deletion fields, unlike the full-audited output shape below.
    /// </summary>
    public class DataTableModuleDto:ExtensibleAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        public string? Prefix { get; set; }

        /// <summary>
        /// 所属数据库ID
        /// </summary>
        public Guid DataSourceDefinitionId { get; set; }

        /// <summary>
        ///排序号
        /// </summary>
        public int SortNo { get; set; }
    }
    /// <summary>
    /// Output shape for a module. It is full-audited, so it also carries the soft-delete fields
    /// that the audited shape lacks.
    /// </summary>
    public class OutDataTableModuleDto:ExtensibleFullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        public string? Prefix { get; set; }

        /// <summary>
        /// 所属数据库ID
        /// </summary>
        public Guid DataSourceDefinitionId { get; set; }

        /// <summary>
        ///排序号
        /// </summary>
        public int SortNo { get; set; }
    }
    /// <summary>
    /// List filter for modules. AppModuleId and DataSourceDefinitionId are non-nullable Guids, so
    /// an omitted value binds as Guid.Empty rather than null, and the filter cannot tell "not
    /// given" from "empty".
    /// </summary>
    public class GetListDataTableModuleDto:PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        public string? Prefix { get; set; }

        /// <summary>
        /// 所属数据库ID
        /// </summary>
        public Guid DataSourceDefinitionId { get; set; }
    }
    /// <summary>
    /// Create and update input. Title is both a C# required member and marked with [Required], so
    /// object initialisers and validation both reject a missing title.
    /// </summary>
    public class CreateOrUpdateDataTableModuleDto: ExtensibleObject
    {
        /// <summary>
        /// 所属应用
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        public required string Title { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        public string? Prefix { get; set; }

        /// <summary>
        /// 所属数据库ID
        /// </summary>
        public Guid DataSourceDefinitionId { get; set; }

        /// <summary>
        ///排序号
        /// </summary>
        public int SortNo { get; set; }
    }
}
