using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.Authorizations;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.BusinessDefinitions.Authorizations;

/// <summary>
/// Read model of an authorization definition, with full audit fields and extra properties from the
/// base class. The two control lists start empty rather than null.
/// </summary>
public class OutAuthorizationDefinitionDto : ExtensibleFullAuditedEntityDto<Guid>, IMustHaveAppModuleDto
{
    /// <summary>
    /// 权限名称
    /// </summary>
    public string Name { get; set; }   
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
    public string AuthorizationScopeTitle { get; set; }
    /// <summary>
    /// 页面视图控件权限
    /// </summary>
    public List<AuthViewControl> AuthViewControls { get; set; } = new();
    /// <summary>
    /// 页面显示的按钮及权限
    /// </summary>
    public List<AuthControl> AuthButtonControls { get; set; } = new();
    /// <summary>
    /// Ties the definition to an application module through IMustHaveAppModuleDto.
    /// </summary>
    public Guid AppModuleId { get; set; }
}
