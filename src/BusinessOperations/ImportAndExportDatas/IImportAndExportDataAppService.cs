/*
 * Declares export, import and template-export operations, each scoped to a page Guid. Exports
 * return a RemoteDto, while import takes an uploaded IFormFile and returns an ExecuteResponse.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessOperations.PrintManagers;

namespace MideMex.MidaLia.BusinessOperations.ImportAndExportDatas
{
    public interface IImportAndExportDataAppService : IApplicationService
    {
        Task<RemoteDto> ExportDataAsync(Guid pageId);
        Task<ExecuteResponse> ImportDataAsync(IFormFile file,Guid pageId);

        Task<RemoteDto> ExportTemplateAsync(Guid pageId);
    }
}
