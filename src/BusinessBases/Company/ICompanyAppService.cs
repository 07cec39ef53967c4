using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace MideMex.MidaLia.BusinessBases.Company;

/// <summary>
/// Company service with no id parameters; it always acts on the current context's company.
/// </summary>
public interface ICompanyAppService:IApplicationService
{
    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="companyDto"></param>
    /// <returns></returns>
    Task<CompanyDto> UpdateAsync(CreateOrUpdateCompanyDto companyDto);
    /// <summary>
    /// 获取
    /// </summary>
    /// <returns></returns>
    Task<CompanyDto> GetAsync();
    /// <summary>
    /// Registers a new company from CompanyRegisterDto and returns nothing.
    /// </summary>
    Task RegisterAsync(CompanyRegisterDto input);
}
