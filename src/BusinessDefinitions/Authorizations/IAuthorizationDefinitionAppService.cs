/*
 * Contract for authorization definitions: standard ABP CRUD, plus a lookup of one definition by
 * scope id, scope type and a system flag.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.BusinessDefinitions.Authorizations;

/// <summary>
/// Type arguments follow the ABP order: OutAuthorizationDefinitionDto for single reads,
/// AuthorizationDefinitionDto for list items, a Guid key, and one CreateOrUpdate DTO for both
/// create and update.
/// </summary>
public interface IAuthorizationDefinitionAppService : ICrudAppService<OutAuthorizationDefinitionDto, AuthorizationDefinitionDto, Guid,
    GetListAuthorizationDefinitionDto, CreateOrUpdateAuthorizationDefinitionDto, CreateOrUpdateAuthorizationDefinitionDto>
{
    /// <summary>
    /// 根据授权id查询授权定义
    /// </summary>
    /// <param name="scopeId"></param>
    /// <param name="scopeType"></param>
    /// <param name="isSysAuth"></param>
    /// <returns></returns>
    Task<OutAuthorizationDefinitionDto> GetAuthDefinitionByScope(Guid scopeId, AuthorizationType scopeType,bool isSysAuth);
}
