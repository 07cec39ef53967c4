/*
 * Authorization contract that reads an AuthorizationDto for a scope type and scope id, and accepts
 * an AuthorizationDto to apply.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.SystemDictionaries.Authorizations;

namespace MideMex.MidaLia.BusinessOperations.Authentications;

public interface IAuthorizationAppService :IApplicationService
{
    /// <summary>
    /// 获取授权
    /// </summary>
    /// <returns></returns>
    Task<AuthorizationDto> GetAuthorizationAsync(AuthorizationScopeType scopeType,Guid scopeId);
    /// <summary>
    /// Takes and returns the same AuthorizationDto type.
    /// </summary>
    Task<AuthorizationDto> AuthorizationAsync(AuthorizationDto input);
}
