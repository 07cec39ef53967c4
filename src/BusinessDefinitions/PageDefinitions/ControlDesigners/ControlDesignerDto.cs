using System;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;

namespace MideMex.MidaLia.BusinessDefinitions.PageDefinitions.ControlDesigners
{
    /// <summary>
    /// 创建 修改 传输
    /// </summary>
    public class CreateOrUpdateControlDesignerDto : ExtensibleEntityDto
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
        /// 数据来源形式
        /// </summary>
        public required DataSourceFormat DataSourceFormat { get; set; }

        /// <summary>
        /// 适用参数集合
        /// </summary>
        public List<ControlParameterDto> ControlParameters { get; set; } = [];
    }

    /// <summary>
    /// OutControlDesignerDto
    /// </summary>
    public class OutControlDesignerDto : ExtensibleEntityDto<Guid>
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
        /// 适用参数集合
        /// </summary>
        public List<ControlParameterDto> ControlParameters { get; set; } = [];
    }

    /// <summary>
    /// ControlDesignerDto
    /// </summary>
    public class ControlDesignerDto : ExtensibleEntityDto<Guid>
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
        /// 适用参数集合
        /// </summary>
        public List<ControlParameterDto> ControlParameters { get; set; } = [];
    }

    /// <summary>
    /// 获取控件设计器类型列表的传输对象
    /// </summary>
    public class GetListControlDesignerDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
    }

    /// <summary>
    /// ControlParameterDto
    /// </summary>
    public class ControlParameterDto : EntityDto<Guid>
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public ControlParameterType ControlParameterType { get; set; }

        /// <summary>
        /// SortNo排序号
        /// </summary>
        public int SortNo { get; set; }
    }
}
