/*
 * Contract with one method, GetList, whose result type is a single ApplicationModuleDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;

namespace MideMex.MidaLia.BusinessOperations.AuthAppModules;

public interface IAuthAppModuleAppService : IApplicationService
{
    Task<ApplicationModuleDto> GetList();
}
