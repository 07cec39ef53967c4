/*
 * Declares a get and update pair that share ScanDataDto. The get builds it from GetScanDataDto
 * criteria, and the update accepts it back.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessOperations.PdaScans
{
    public interface IScanDataAppService : IApplicationService
    {
        Task<ScanDataDto> GetScanDataAsync(GetScanDataDto input);
        Task UpdateScanDataAsync(ScanDataDto input);
    }
}
