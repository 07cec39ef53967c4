using System;
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.BusinessDefinitions.Authorizations;

/// <summary>
/// Paged and sorted filter for authorization definitions. Nullable fields are optional filters,
/// while PageId and AppModuleId are plain Guids that default to Guid.Empty when a caller leaves
/// them out.
/// </summary>
public class GetListAuthorizationDefinitionDto : PagedAndSortedResultRequestDto, IMustHaveAppModuleDto
{
    /// <summary>
    /// 权限名称
    /// </summary>
    public string Name { get; set; }       
    /// <summary>
    /// 权限类型<see cref="AuthorizationType"/>
    /// </summary>
    public AuthorizationType? AuthorizationType { get; set; }
    /// <summary>
    /// 是否为系统权限
    /// </summary>
    public bool? IsSystemAuthorization { get; set; }
    /// <summary>
    /// 授权范围
    /// </summary>
    public Guid? AuthorizationScope { get; set; }
    /// <summary>
    /// 授权范围
    /// </summary>
    public string AuthorizationScopeTitle { get; set; }
    /// <summary>
    /// 页面Id
    /// </summary>
    public Guid PageId { get; set; }
    /// <summary>
    /// 工作流Id
    /// </summary>
    public Guid? WorkFlowId { get; set; }
    /// <summary>
    /// Needed by IMustHaveAppModuleDto; it is not nullable, so the filter always carries a module
    /// value.
    /// </summary>
    public Guid AppModuleId { get; set; }
}
