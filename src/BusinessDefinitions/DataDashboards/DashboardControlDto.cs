/*
 * Describes a dashboard control as transfer objects. Each holds a title, the designer control it
 * uses, the data source type, an optional source table and the parameter bindings that pair
 * parameter codes with table fields. The input and output types have identical members.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDatas;
using MideMex.MidaLia.SystemDictionaries;

namespace MideMex.MidaLia.BusinessDefinitions.DataDashboards
{
    /// <summary>
    /// ParameterBinds starts as an empty list, so code can add to it without a null check.
    /// SourceTableId may be null.
    /// </summary>
    public class DashboardControlDto:ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 控件设计器ID
        /// </summary>
        public Guid ControlDesignerId { get; set; }

        /// <summary>
        /// 控件数据源类型
        /// </summary>
        public DashboardDataSourceType DashboardDataSourceType { get; set; }

        /// <summary>
        /// 数据来源数据表
        /// </summary>
        public Guid ?SourceTableId { get; set; }

        /// <summary>
        /// 参数绑定，指的是关联的字段
        /// </summary>
        public List<ParameterBindDto> ParameterBinds { get; set; } = new List<ParameterBindDto>();
    }

    /// <summary>
    /// Has the same members as DashboardControlDto, so a change to one usually needs the same
    /// change to the other.
    /// </summary>
    public class OutDashboardControlDto : ExtensibleEntityDto<Guid>
    {
        /// <summary>
        /// 标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 控件设计器ID
        /// </summary>
        public Guid ControlDesignerId { get; set; }

        /// <summary>
        /// 控件数据源类型
        /// </summary>
        public DashboardDataSourceType DashboardDataSourceType { get; set; }

        /// <summary>
        /// 数据来源数据表
        /// </summary>
        public Guid? SourceTableId { get; set; }

        /// <summary>
        /// 参数绑定
        /// </summary>
        public List<ParameterBindDto> ParameterBinds { get; set; } = new List<ParameterBindDto>();
    }
}
