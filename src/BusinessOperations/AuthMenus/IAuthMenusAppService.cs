/*
 * Contract for menus that returns menu entries for a GetListAuthMenu input and a list of
 * application modules.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

namespace MideMex.MidaLia.BusinessOperations.AuthMenus;

/// <summary>
/// Both methods return lists that callers can read in order.
/// </summary>
public interface IAuthMenusAppService :IApplicationService
{
    /// <summary>
    /// 获取菜单列表
    /// </summary>
    /// <returns></returns>
    Task<List<AuthMenusDto>> GetAuthMenusAsync(GetListAuthMenu input);
    /// <summary>
    /// 获取权限应用模块
    /// </summary>
    /// <returns></returns>
    Task<List<ApplicationModuleDto>> GetAuthAppModuleList();
}
