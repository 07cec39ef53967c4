using System;
using System.Collections.Generic;
using System.ComponentModel;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.SystemBase;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions.DataTransmissions;

namespace MideMex.MidaLia.BusinessDefinitions.PageDefinitions.DataTransmissions
{
    /// <summary>
    /// 数据一致性校验
    /// </summary>
    public class DataConsistencyCheckDto : ExtensibleEntityDto<Guid>, ISortEntityDto
    {
        /// <summary>
        /// 数据控件Id
        /// </summary>
        public required Guid DataControlId { get; set; }

        /// <summary>
        /// 数据控件编码
        /// </summary>
        public required string DataControlCode { get; set; }

        /// <summary>
        /// 数据控件标题
        /// </summary>
        public required string DataControlTitle { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortNo { get; set ; }
    }

    /// <summary>
    /// 数据映射Dto 传输
    /// </summary>
    public class DataMapDto : EntityDto<Guid>, ISortEntityDto
    {
        /// <summary>
        /// 映射方式
        /// </summary>
        [Description("映射方式")]
        public MapType MapType { get; set; }

        /// <summary>
        /// 源控件视图Id
        /// </summary>
        public Guid? SourceViewControlId { get; set; }

        /// <summary>
        /// 目标控件Id
        /// </summary>
        [Description("目标视图")]
        public Guid TargetDataControlId { get; set; }

        /// <summary>
        /// 目标控件Code
        /// </summary>
        [Description("目标视图Code")]
        public string TargetDataControlCode { get; set; }

        /// <summary>
        /// 目标控件Title
        /// </summary>
        [Description("目标视图名字")]
        public required string TargetDataTitle { get; set; }

        /// <summary>
        /// 源控件Id
        /// </summary>
        [Description("目标控件")]
        public Guid? SourceDataControlId { get; set; }

        /// <summary>
        /// 源控件Title
        /// </summary>
        [Description("目标控件名字")]
        public string SourceDataControlTitle { get; set; }

        /// <summary>
        /// 源控件Code
        /// </summary>
        [Description("目标控件Code")]
        public string SourceDataControlCode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortNo { get; set ; }
    }

    /// <summary>
    /// 数据映射列表Dto
    /// </summary>
    public class OutDataMapDto : EntityDto<Guid>, ISortEntityDto
    {
        /// <summary>
        /// 映射方式
        /// </summary>
        [Description("映射方式")]
        public MapType MapType { get; set; }

        /// <summary>
        /// 源控件视图Id
        /// </summary>
        public Guid? SourceViewControlId { get; set; }

        /// <summary>
        /// 目标控件Id
        /// </summary>
        [Description("目标视图")]
        public Guid TargetDataControlId { get; set; }

        /// <summary>
        /// 目标控件Code
        /// </summary>
        [Description("目标视图Code")]
        public string TargetDataControlCode { get; set; }

        /// <summary>
        /// 目标控件Title
        /// </summary>
        [Description("目标视图名字")]
        public required string TargetDataTitle { get; set; }

        /// <summary>
        /// 源控件Id
        /// </summary>
        [Description("目标控件")]
        public Guid? SourceDataControlId { get; set; }

        /// <summary>
        /// 源控件Title
        /// </summary>
        [Description("目标控件名字")]
        public string SourceDataControlTitle { get; set; }

        /// <summary>
        /// 源控件Code
        /// </summary>
        [Description("目标控件Code")]
        public string SourceDataControlCode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortNo { get; set ; }
    }

    /// <summary>
    /// 创建 修改 传输
    /// </summary>
    public class CreateOrUpdateDataTransmissionDto : ExtensibleObject
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 工作界面Id
        /// </summary>
        public Guid PageDefinitionId { get; set; }

        /// <summary>
        /// 目标工作界面Id
        /// </summary>
        public Guid TargetPageId { get; set; }

        /// <summary>
        /// 一致性校验集合 传输
        /// </summary>
        public List<ViewConsistencyCheckDto> ViewConsistencyChecks { get; set; } = [];

        /// <summary>
        /// 数据映射集合 传输
        /// </summary>
        public List<ViewMapDto> ViewMaps { get; set; } = [];
    }

    /// <summary>
    /// DataTransmissionDto
    /// </summary>
    public class DataTransmissionDto : ExtensibleAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 工作界面Id
        /// </summary>
        public Guid PageDefinitionId { get; set; }
    }

    /// <summary>
    /// OutDataTransmissionDto
    /// </summary>
    public class OutDataTransmissionDto : ExtensibleFullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 工作界面Id
        /// </summary>
        public Guid PageDefinitionId { get; set; }

        /// <summary>
        /// 目标工作界面Id
        /// </summary>
        public Guid TargetPageId { get; set; }

        /// <summary>
        /// 一致性校验集合
        /// </summary>
        public List<ViewConsistencyCheckDto> ViewConsistencyChecks { get; set; } = [];
        
        /// <summary>
        /// 数据映射集合
        /// </summary>
        public List<OutViewMapDto> ViewMaps { get; set; } = [];
    }

    /// <summary>
    /// 获取数据传输类型列表的传输对象
    /// </summary>
    public class GetListDataTransmissionDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Optional title filter for the paged list. Null leaves the list unfiltered by title;
        /// PageDefinitionId below is nullable for the same reason, so an unset Guid does not get
        /// read as a filter on the empty Guid.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 工作界面Id
        /// </summary>
        public Guid? PageDefinitionId { get; set; }
    }

    /// <summary>
    /// 一致性校验
    /// </summary>
    public class ViewConsistencyCheckDto : ExtensibleEntityDto<Guid>, ISortEntityDto
    {
        /// <summary>
        /// 源视图Id
        /// </summary>
        public required Guid ViewControlId { get; set; }

        /// <summary>
        /// 视图标题
        /// </summary>
        public required string ViewControlTitle { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortNo { get; set ; }

        /// <summary>
        /// 数据一致性校验集合
        /// </summary>
        public List<DataConsistencyCheckDto> DataConsistencyChecks { get; set; } = [];
    }

    /// <summary>
    /// 视图映射Dto
    /// </summary>
    public class ViewMapDto : ExtensibleEntityDto<Guid>, ISortEntityDto
    {
        /// <summary>
        /// 目标控件Id
        /// </summary>
        public Guid TargetViewId { get; set; }

        /// <summary>
        /// 映射标题
        /// </summary>
        public required string Title { get; set; }
        
        /// <summary>
        /// 排序
        /// </summary>
        public int SortNo { get; set ; }

        /// <summary>
        /// 数据映射集合
        /// </summary>
        public List<DataMapDto> DataMaps { get; set; } = [];
    }

    /// <summary>
    /// 视图映射列表Dto
    /// </summary>
    public class OutViewMapDto : ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 目标控件Id
        /// </summary>
        public Guid TargetViewId { get; set; }

        /// <summary>
        /// 映射标题
        /// </summary>
        public required string Title { get; set; }
        
        /// <summary>
        /// 排序
        /// </summary>
        public int SortNo { get; set; }
        
        /// <summary>
        /// 数据映射集合
        /// </summary>
        public List<OutDataMapDto> DataMaps { get; set; } = [];
    }
}
