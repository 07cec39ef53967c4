using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.SystemDictionaries.Controls;
using MideMex.MidaLia.SystemDictionaries.DataSourceDefinitions;

namespace MideMex.MidaLia.BusinessDefinitions.DataSources.DataTable
{
    /// <summary>
    /// DataTableDefinitionDto
    /// </summary>
    public class DataTableDefinitionDto : ExtensibleAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 是否是数据视图
        /// </summary>
        public bool IsDataView { get; set; }

        /// <summary>
        /// 是否是业务表
        /// </summary>
        public bool IsBusinessTable { get; set; }

        /// <summary>
        /// 是否是流程表
        /// </summary>
        public bool IsWorkFlowTable { get; set; }

        /// <summary>
        /// 数据模型ID
        /// </summary>
        public Guid DataTableModuleId { get; set; }

        /// <summary>
        /// 是否是导入表
        /// </summary>
        public bool IsImport { get; set; }

        /// <summary>
        /// SortNo排序号
        /// </summary>
        public int SortNo { get; set; }
    }

    /// <summary>
    /// OutListDataTableDefinitionDto
    /// </summary>
    public class OutListDataTableDefinitionDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 是否是数据视图
        /// </summary>
        public bool IsDataView { get; set; }

        /// <summary>
        /// 是否是业务表
        /// </summary>
        public bool IsBusinessTable { get; set; }

        /// <summary>
        /// 是否是流程表
        /// </summary>
        public bool IsWorkFlowTable { get; set; }
        /// <summary>
        /// 数据表模块ID
        /// </summary>
        public Guid DataTableModuleId { get; set; }

        /// <summary>
        /// 是否是导入表
        /// </summary>
        public bool IsImport { get; set; }

        /// <summary>
        /// 数据源ID
        /// </summary>
        public Guid DataSourceId { get; set; }

        /// <summary>
        /// SortNo排序号
        /// </summary>
        public int SortNo { get; set; }
    }

    /// <summary>
    /// OutDataTableDefinitionDto
    /// </summary>
    public class OutDataTableDefinitionDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 是否是数据视图
        /// </summary>
        public bool IsDataView { get; set; }

        /// <summary>
        /// 是否是业务表
        /// </summary>
        public bool IsBusinessTable { get; set; }

        /// <summary>
        /// 是否是流程表
        /// </summary>
        public bool IsWorkFlowTable { get; set; }
        /// <summary>
        /// 数据表模块ID
        /// </summary>
        public Guid DataTableModuleId { get; set; }

        /// <summary>
        /// 表属性字段集合
        /// </summary>
        public List<DataTableFieldDto> DataTableFields { get; set; }

        /// <summary>
        /// 是否是导入表
        /// </summary>
        public bool IsImport { get; set; }

        /// <summary>
        /// Position among tables. A plain int, so it defaults to 0 when not mapped.
        /// </summary>
        public int SortNo { get; set; }
        
        /// <summary>
        /// 数据源ID
        /// </summary>
        public Guid DataSourceId { get; set; }
    }

    /// <summary>
    /// 获取数据表定义类型列表的传输对象
    /// </summary>
    public class GetListDataTableDefinitionDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid? AppModuleId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 是否是数据视图
        /// </summary>
        public bool? IsDataView { get; set; }

        /// <summary>
        /// 是否是业务表
        /// </summary>
        public bool? IsBusinessTable { get; set; }

        /// <summary>
        /// 是否是流程表
        /// </summary>
        public bool? IsWorkFlowTable { get; set; }
        /// <summary>
        /// 数据模型ID
        /// </summary>
        public Guid? DataTableModuleId { get; set; } 
        /// <summary>
        /// 数据源ID
        /// </summary>
        public Guid? DataSourceId { get; set; }

        /// <summary>
        /// Unlike the other flags in this filter, this one is a non-nullable bool. It is always
        /// sent as true or false and can never be left out the way the bool? filters can; whether a
        /// false here actually narrows the list is up to the query that reads it.
        /// </summary>
        public bool IsImport { get; set; }
        
        /// <summary>
        /// Plain int with a default of 0. A request that never sets it still carries 0 and cannot
        /// be told apart from an explicit 0.
        /// </summary>
        public int SortNo { get; set; }
    }

    /// <summary>
    /// CreateOrUpdateDataTableDefinitionDto
    /// </summary>
    public class CreateOrUpdateDataTableDefinitionDto : ExtensibleObject
    {
        /// <summary>
        /// 应用模块Id
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 是否是数据视图
        /// </summary>
        public bool IsDataView { get; set; }

        /// <summary>
        /// 是否是业务表
        /// </summary>
        public bool IsBusinessTable { get; set; }

        /// <summary>
        /// 是否是流程表
        /// </summary>
        public bool IsWorkFlowTable { get; set; }
        /// <summary>
        /// 数据模型ID
        /// </summary>
        public Guid DataTableModuleId { get; set; }

        /// <summary>
        /// 表属性字段集合
        /// </summary>
        public List<DataTableFieldDto> DataTableFields { get; set; }

        /// <summary>
        /// 是否是导入表
        /// </summary>
        public bool IsImport { get; set; }

        /// <summary>
        /// Position of the table among its siblings. An unset value is 0, so new tables created
        /// without it all share the same sort position.
        /// </summary>
        public int SortNo { get; set; }
        
        /// <summary>
        /// 数据源ID
        /// </summary>
        public Guid DataSourceId { get; set; }
    }

    /// <summary>
    /// DataTableFieldDto
    /// </summary>
    public class DataTableFieldDto : ExtensibleAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 字段类型(通过字段类型选择数据类型,以及绑定不同类型的控件)
        /// </summary>
        public TableFieldType TableFieldType { get; set; }

        /// <summary>
        /// 是否是外键
        /// </summary>
        public bool IsForeignKey { get; set; }

        /// <summary>
        /// 是否是唯一值
        /// </summary>
        public bool IsUniqueValue { get; set; }

        /// <summary>
        /// 取值类型
        /// </summary>
        public ValueTakingType ValueTakingType { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// .控件类型(下拉框,用户等)
        /// </summary>
        public ControlType ControlType { get; set; }

        /// <summary>
        /// 长度1
        /// </summary>
        public int? FirstLength { get; set; }

        /// <summary>
        /// 长度2
        /// </summary>
        public int? SecondLength { get; set; }

        /// <summary>
        /// 是否是系统字段
        /// </summary>
        public bool IsSystemField { get; set; }

        /// <summary>
        /// SortNo排序号
        /// </summary>
        public int SortNo { get; set; }
    }

    /// <summary>
    /// OutDataTableFieldDto
    /// </summary>
    public class OutDataTableFieldDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 字段类型(通过字段类型选择数据类型,以及绑定不同类型的控件)
        /// </summary>
        public TableFieldType TableFieldType { get; set; }

        /// <summary>
        ///关联表字段
        /// </summary>
        public string TargetTable { get; set; }

        /// <summary>
        /// 是否是唯一值
        /// </summary>
        public bool IsUniqueValue { get; set; }

        /// <summary>
        /// 取值类型
        /// </summary>
        public ValueTakingType ValueTakingType { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 数据表Id
        /// </summary>
        public Guid DataTableId { get; set; }

        /// <summary>
        /// 长度1
        /// </summary>
        public int FirstLength { get; set; }

        /// <summary>
        /// 长度2
        /// </summary>
        public int SecondLength { get; set; }

        /// <summary>
        /// SortNo排序号
        /// </summary>
        public int SortNo { get; set; }
    }

    /// <summary>
    /// 获取数据表字段列表的传输对象
    /// </summary>
    public class GetListDataTableFieldDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 字段类型(通过字段类型选择数据类型,以及绑定不同类型的控件)
        /// </summary>
        public TableFieldType? TableFieldType { get; set; }

        /// <summary>
        ///关联表字段
        /// </summary>
        public string TargetTable { get; set; }

        /// <summary>
        /// 是否是唯一值
        /// </summary>
        public bool? IsUniqueValue { get; set; }

        /// <summary>
        /// 取值类型
        /// </summary>
        public ValueTakingType ValueTakingType { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Describe { get; set; }
    }

    /// <summary>
    /// CreateOrUpdateDataTableFieldDto
    /// </summary>
    public class CreateOrUpdateDataTableFieldDto : ExtensibleObject
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public required string Code { get; set; }

        /// <summary>
        /// 字段类型(通过字段类型选择数据类型,以及绑定不同类型的控件)
        /// </summary>
        public TableFieldType TableFieldType { get; set; }

        /// <summary>
        ///关联表字段
        /// </summary>
        public string TargetTable { get; set; }

        /// <summary>
        /// 是否是唯一值
        /// </summary>
        public bool IsUniqueValue { get; set; }

        /// <summary>
        /// 取值类型
        /// </summary>
        public ValueTakingType ValueTakingType { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 长度1
        /// </summary>
        public int FirstLength { get; set; }

        /// <summary>
        /// 长度2
        /// </summary>
        public int SecondLength { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNo { get; set; }
    }

    /// <summary>
    /// OutDataTableListDto
    /// </summary>
    public class OutDataTableListDto : EntityDto<Guid>
    {
        /// <summary>
        /// 数据库标题
        /// </summary>
        public string DataBaseTitle { get; set; }

        /// <summary>
        /// 数据库模型标题 
        /// </summary>
        public string DataModelTitle { get; set; }

        /// <summary>
        /// 数据表标题
        /// </summary>
        public string DataTableTitle { get; set; }
    }
}
