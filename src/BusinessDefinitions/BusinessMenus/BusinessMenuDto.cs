using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.SystemDictionaries.BusinessMenus;
using MideMex.MidaLia.SystemDictionaries.PageDefinitions;

namespace MideMex.MidaLia.BusinessDefinitions.BusinessMenus
{
    /// <summary>
    /// Menu tree node. SubBusinessMenus nests children recursively, so this shape carries no
    /// ParentMenuId.
    /// </summary>
    public class BusinessMenuDto:ExtensibleAuditedEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 菜单标题
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public BusinessMenuType BusinessMenuType { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string? Url { get; set; }

        /// <summary>
        /// 自定义菜单图标
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// 关联键：根据菜单类型对应关联菜单类型的值
        /// 页面类型：页面ID
        /// 引擎类型：流程引擎ID
        /// 数据大盘：大盘ID
        /// 模板：模板ID
        /// </summary>
        public Guid? AssociateKey { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 是否为主系统菜单
        /// </summary>
        public bool IsMainMenu { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 子系统菜单
        /// </summary>
        public List<BusinessMenuDto> SubBusinessMenus { get; set; } = new List<BusinessMenuDto>();

        /// <summary>
        /// 菜单参数
        /// </summary>
        public List<MenuParameterDto> MenuParameters { get; set; } = new List<MenuParameterDto>();

    }

    /// <summary>
    /// Flat output shape. The hierarchy is expressed through ParentMenuId rather than through
    /// nested children.
    /// </summary>
    public class OutBusinessMenuDto : ExtensibleFullAuditedEntityDto<Guid>, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 菜单标题
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public BusinessMenuType BusinessMenuType { get; set; }

        /// <summary>
        /// 父菜单ID
        /// </summary>
        public Guid? ParentMenuId { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string? Url { get; set; }

        /// <summary>
        /// 自定义菜单图标
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// 关联键：根据菜单类型对应关联菜单类型的值
        /// 页面类型：页面ID
        /// 引擎类型：流程引擎ID
        /// 数据大盘：大盘ID
        /// 模板：模板ID
        /// </summary>
        public Guid? AssociateKey { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 是否为主系统菜单
        /// </summary>
        public bool IsMainMenu { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 菜单参数
        /// </summary>
        public List<MenuParameterDto> MenuParameters { get; set; } = new List<MenuParameterDto>();
    }

    /// <summary>
    /// List filter scoped by AppModuleId. A null BusinessMenuType returns menus of every type.
    /// </summary>
    public class GetListBusinessMenuDto: PagedAndSortedResultRequestDto, IMustHaveAppModuleDto
    {
        /// <summary>
        /// 菜单标题
        /// </summary>
        public string? Title { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public BusinessMenuType? BusinessMenuType { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }
    }

    /// <summary>
    /// Create and update input. Title and BusinessMenuType are required members, and a null
    /// ParentMenuId makes the menu top-level.
    /// </summary>
    public class CreateOrUpdateBusinessMenuDto:ExtensibleObject
    {
        /// <summary>
        /// 菜单标题
        /// </summary>
        public required string Title { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public required BusinessMenuType BusinessMenuType { get; set; }

        /// <summary>
        /// 父菜单ID
        /// </summary>
        public Guid? ParentMenuId { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string? Url { get; set; }

        /// <summary>
        /// 自定义菜单图标
        /// </summary>
        public string? Icon { get; set; }

        /// <summary>
        /// 关联键：根据菜单类型对应关联菜单类型的值
        /// 页面类型：页面ID
        /// 引擎类型：流程引擎ID
        /// 数据大盘：大盘ID
        /// 模板：模板ID
        /// </summary>
        public Guid? AssociateKey { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNo { get; set; }

        /// <summary>
        /// 是否为主系统菜单
        /// </summary>
        public bool IsMainMenu { get; set; }

        /// <summary>
        /// 所属AppID
        /// </summary>
        public Guid AppModuleId { get; set; }

        /// <summary>
        /// 菜单参数
        /// </summary>
        public List<MenuParameterDto> MenuParameters { get; set; } = new List<MenuParameterDto>();
    }

    /// <summary>
    /// One parameter passed when a menu is opened.
    /// </summary>
    public class MenuParameterDto:EntityDto<Guid>
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string? ParameterName { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public MenuParameterType MenuParameterType { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public string? ParameterValue { get; set; }

        /// <summary>
        /// 参数标题
        /// </summary>
        public string? ParameterTitle { get; set; }
    }
}
