using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.Authorizations;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.Functions;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.BusinessDefinitions.Authorizations;

/// <summary>
/// Shared input for both create and update in the CRUD service. Name and AuthorizationScopeTitle
/// are required members, so an object initializer that leaves them out fails to compile. Extra
/// properties travel through ExtensibleObject.
/// </summary>
public class CreateOrUpdateAuthorizationDefinitionDto : ExtensibleObject, IMustHaveAppModuleDto
{
    /// <summary>
    /// 权限名称
    /// </summary>
    public required string Name { get; set; }
    /// <summary>
    /// 权限类型<see cref="AuthorizationType"/>
    /// </summary>
    public AuthorizationType AuthorizationType { get; set; }
    /// <summary>
    /// 页面Id
    /// </summary>
    public Guid PageId { get; set; }
    /// <summary>
    /// 工作流Id
    /// </summary>
    public Guid? WorkFlowId { get; set; }
    /// <summary>
    /// 是否为系统权限
    /// </summary>
    public bool IsSystemAuthorization { get; set; }
    /// <summary>
    /// 授权范围
    /// </summary>
    public Guid AuthorizationScope { get; set; }
    /// <summary>
    /// 授权范围名称
    /// </summary>
    public required string AuthorizationScopeTitle { get; set; }
    /// <summary>
    /// 页面视图控件权限
    /// </summary>
    public List<AuthViewControl> AuthViewControls { get; set; } = new();
    /// <summary>
    /// 页面显示的按钮及权限
    /// </summary>
    public List<AuthControl> AuthButtonControls { get; set; } = new();
    /// <summary>
    /// Module the definition belongs to; an unset value arrives as Guid.Empty.
    /// </summary>
    public Guid AppModuleId { get; set; }
}


/// <summary>
/// One view control inside an authorization. SortNo is required and sets its order, and
/// AuthorizationControls has no initializer, so it can be null.
/// </summary>
public class AuthorizationViewControlDto: EntityDto<Guid>
{
    /// <summary>
    /// 视图Id
    /// </summary>
    public Guid ViewControlId { get; set; }
    /// <summary>
    /// 视图名称
    /// </summary>
    public required string ViewControlTitle { get; set; }
    /// <summary>
    /// 是否隐藏
    /// </summary>
    public bool IsHide { get; set; }
    /// <summary>
    /// 控件操作类型<see cref="AuthorizationControlType"/>
    /// </summary>
    public AuthorizationControlType ControlOperateType { get; set; }
    /// <summary>
    /// 排序号
    /// </summary>
    public required int SortNo { get; set; }

    /// <summary>
    /// 授权视图对应的按钮及操作权限集合
    /// </summary>
    public List<AuthorizationControlDto> AuthorizationControls { get; set; }
}
