/*
 * Application service contract that returns the system date, a CurrentUserDto summary, and the ABP
 * IdentityUserDto for the logged-in user.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Identity;

namespace MideMex.MidaLia.BusinessBases.SysFunctions;

public interface ISysFunctionAppService: IApplicationService
{
    Task<DateTime> GetSystemDate();
    Task<CurrentUserDto> GetCurrentUser();
    Task<IdentityUserDto> GetLoginUser();
}
