/*
 * Application service contract that takes a url and returns a string.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessBases.QrCodes;

public interface IQrCodeAppService:IApplicationService
{
    Task<string> GetQrCode(string url);
}
