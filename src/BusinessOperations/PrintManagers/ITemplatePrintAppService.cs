/*
 * Declares template printing from GetPrintDto input through two variants. Both return a RemoteDto,
 * and the second is named for PDF output.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessOperations.PrintManagers
{
    public interface ITemplatePrintAppService : IApplicationService
    {
        Task<RemoteDto> GetTemplatePrintAsync(GetPrintDto input);
        Task<RemoteDto> GetTemplatePrintToPdfAsync(GetPrintDto input);
    }
}
