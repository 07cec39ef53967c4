using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.DataFactories;
using MideMex.MidaLia.SystemDictionaries.DataFactories;

namespace MideMex.MidaLia.BusinessDefinitions.DataFactories
{
    /// <summary>
    /// Read shape of a data factory, a graph of nodes joined by node maps. The whole factory works
    /// against the single DataSourceId.
    /// </summary>
    public class DataFactoryDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 工厂名称
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 工厂编码
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 数据源ID（工厂全部为同一个数据源）
        /// </summary>
        public Guid DataSourceId { get; set; }

        /// <summary>
        /// 数据模块ID
        /// </summary>
        public Guid DataModuleId { get; set; }

        /// <summary>
        /// 工厂节点集合
        /// </summary>
        public List<DataNodeDto>? DataNodes { get; set; }

        /// <summary>
        /// 节点映射关系集合
        /// </summary>
        public List<DataNodeMapDto>? DataNodeMaps { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }
    }

    /// <summary>
    /// Create and update input, which also serves as the preview payload. Implementing
    /// IMustHaveAppModuleDto ties every factory to an AppModuleId.
    /// </summary>
    public class CreateOrUpdateDataFactoryDto: ExtensibleEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 工厂名称
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        public required string Title { get; set; }

        /// <summary>
        /// 工厂编码
        /// </summary>
        [Required(ErrorMessage = "编码不能为空")]
        public required string Code { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// 数据源ID（工厂全部为同一个数据源）
        /// </summary>
        public Guid DataSourceId { get; set; }

        /// <summary>
        /// 数据模块ID
        /// </summary>
        public Guid DataModuleId { get; set; }

        /// <summary>
        /// 工厂节点集合
        /// </summary>
        public List<DataNodeDto>? DataNodes { get; set; }

        /// <summary>
        /// 节点映射关系集合
        /// </summary>
        public List<DataNodeMapDto>? DataNodeMaps { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }
    }

    /// <summary>
    /// List filter. It is scoped by AppModuleId through IMustHaveAppModuleDto, and a null Title
    /// leaves the title unfiltered.
    /// </summary>
    public class GetListDataFactoryDto:PagedAndSortedResultRequestDto, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 工厂名称
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }
    }

    /// <summary>
    /// One node of a factory. ExtraProperties is declared without an initialiser, so it stays null
    /// unless the caller or serialiser sets it.
    /// </summary>
    public class DataNodeDto : EntityDto<Guid>,IHasExtraProperties
    {
        /// <summary>
        /// 节点名称
        /// </summary>
        [Required(ErrorMessage = "名称不能为空")]
        public required string Title { get; set; }

        /// <summary>
        /// 节点编码
        /// </summary>
        [Required(ErrorMessage = "编码不能为空")]
        public required string Code { get; set; }

        /// <summary>
        /// 主表ID
        /// </summary>
        public Guid? MainTableId { get; set; }

        /// <summary>
        /// 主表名称
        /// </summary>
        public string? MainTableTitle { get; set; }

        /// <summary>
        /// 主表编码
        /// </summary>
        public string? MainTableCode { get; set; }

        /// <summary>
        /// 节点类型
        /// </summary>
        public DataNodeType DataNodeType { get; set; }


        /// <summary>
        /// 字段记录
        /// </summary>
        public List<SelectField> SelectFields { get; set; } = new List<SelectField>();

        /// <summary>
        /// 过滤条件
        /// </summary>
        public List<FilterCondition>? FilterConditions { get; set; }

        /// <summary>
        /// 关联条件
        /// </summary>
        public List<JoinData>? JoinDatas { get; set; }

        /// <summary>
        /// 合并条件（只用于合并节点）
        /// </summary>
        public List<MergeData>? MergeDatas { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }
    }

    /// <summary>
    /// Directed edge from FromNode to ToNode, both of which are node Ids within the same factory.
    /// </summary>
    public class DataNodeMapDto:EntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 节点起源
        /// </summary>
        public Guid FromNode { get; set; }

        /// <summary>
        /// 节点终点
        /// </summary>
        public Guid ToNode { get; set; }
    }

    /// <summary>
    /// Preview request. It carries the unsaved factory definition, so a preview can run before
    /// saving, and PreviewNodeId should match one of its DataNodes. Paging comes from
    /// PagedResultRequestDto.
    /// </summary>
    public class PreviewDataDto:PagedResultRequestDto
    {
        /// <summary>
        /// DataFactory数据
        /// </summary>
        public CreateOrUpdateDataFactoryDto? DataFactory { get; set; }

        /// <summary>
        /// 预览节点
        /// </summary>
        public Guid PreviewNodeId { get; set; }
    }
}
