using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.SystemDictionaries.Authorizations;
using MideMex.MidaLia.SystemDictionaries.BusinessMenus;

namespace MideMex.MidaLia.BusinessOperations.Authentications;

/// <summary>
/// 可授权数据
/// 在组织机构的角色管理中进行授权，授权给角色。
/// </summary>
public class AuthorizationDto: EntityDto
{
    /// <summary>
    /// 授权范围类型
    /// </summary>
    public AuthorizationScopeType AuthorizationScopeType { get; set; }

    /// <summary>
    /// 授权的可用范围Id
    /// </summary>
    public Guid AuthorizationScopeId { get; set; }

    /// <summary>
    /// 整个授权范围内有多少可访问的数据模块
    /// </summary>
    public List<AppModuleAuthorization>  AppModuleAuthorizations { get; set; }
}

/// <summary>
/// Groups the menu trees a scope can access by application module.
/// </summary>
public class AppModuleAuthorization
{
    /// <summary>
    /// 数据模块Id
    /// </summary>
    public Guid AppModuleId { get; set; }

    // 数据模块标题
    public string AppModuleTitle { get; set; }

    /// <summary>
    /// 每个数据模块内有多少可访问的权限菜单
    /// </summary>
    public List<MenuAuthorizationDto> MenuAuthorizations { get; set; }
}
/// <summary>
/// One grantable permission on a menu. AuthorizationId is null and IsAuthorization false when the
/// role has not been granted it.
/// </summary>
public class AuthorizationScopeDto
{
    /// <summary>
    /// 授权定义Id
    /// </summary>
    public Guid AuthorizationDefinitionId { get; set; }

    /// <summary>
    /// 授权定义名称
    /// </summary>
    public string AuthorizationDefinitionTitle { get; set; }

    /// <summary>
    /// 授权记录Id
    /// </summary>
    public Guid? AuthorizationId { get; set; }

    /// <summary>
    /// 是否已授权
    /// </summary>
    public bool IsAuthorization { get; set; }
}
/// <summary>
/// 带有授权信息的菜单树
/// </summary>
public class MenuAuthorizationDto : EntityDto<Guid>
{
    // 菜单标题
    public required string Title { get; set; }

    // 业务菜单类型
    public required BusinessMenuType BusinessMenuType { get; set; }

    /// <summary>
    /// 访问地址
    /// 自定义菜单时使用该属性。
    /// </summary>
    public string? Url { get; set; }

    /// <summary>
    /// 菜单图标
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// 关联菜单项的Key(关联业务页面Id，或业务报表Id等)
    /// </summary>
    public Guid? AssociateKey { get; set; }

    /// <summary>
    /// 菜单项排序
    /// </summary>
    public int SortNo { get; set; }

    /// <summary>
    /// 子菜单Id
    /// </summary>
    public List<MenuAuthorizationDto> SubMenuAuthorizations { get; set; } = [];

    // 可用的权限列表(角色可授权的权限范围，并不确定角色已经被赋予某项授权)
    public List<AuthorizationScopeDto> AuthorizationScopes { get; set; } = [];
}
