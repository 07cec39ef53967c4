using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessOperations.BusinessDatas;
using MideMex.MidaLia.BusinessOperations.ImportAndExportDatas;
using MideMex.MidaLia.BusinessOperations.PrintManagers;

namespace MideMex.MidaLia.BusinessOperations.AuthBusinessDatas;

/// <summary>
/// Reads and writes business data through an authorization. Each authId selects which authorization
/// governs the call.
/// </summary>
public interface IAuthBusinessDataAppService : IApplicationService
{
    /// <summary>
    /// 保存页面数据
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task SavePage(AuthBusinessDataDto input);
    /// <summary>
    /// 保存视图数据
    /// </summary>
    /// <param name="authId"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task SaveView(System.Guid authId, ViewDataDto input);
    /// <summary>
    /// 查询视图数据
    /// </summary>
    /// <param name="authId"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<ViewDataDto> QueryViewData(System.Guid authId, GetListViewDataDto input);
    /// <summary>
    /// 查询页面数据
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<AuthBusinessDataDto> QueryPageData(GetAuthPageDataDto input);
    /// <summary>
    /// 查询打开窗体数据
    /// </summary>
    /// <param name="authId"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<System.Collections.Generic.List<MideMex.MidaLia.BusinessDatas.DynamicData>> QueryOpenWindowsData(System.Guid authId, GetListOpenWindowsDataDto input);
    /// <summary>
    /// 查询下拉选项数据
    /// </summary>
    /// <param name="authId"></param>
    /// <param name="input"></param>
    /// <returns></returns>
    Task<System.Collections.Generic.List<string>> QueryDropDownData(System.Guid authId, GetListDropDownDataDto input);
    /// <summary>
    /// 导出数据
    /// </summary>
    /// <returns></returns>
    Task<RemoteDto> ExportDataAsync(GetAuthPageDataDto input);

    /// <summary>
    /// 导入数据
    /// </summary>
    /// <param name="file"></param>
    /// <param name="authId">授权id</param>
    /// <returns></returns>
    Task<ExecuteResponse> ImportDataAsync(IFormFile file, System.Guid authId);
    
    /// <summary>
    /// Builds an import template for the given authorization. The result is returned as RemoteDto,
    /// the same type used for exports.
    /// </summary>
    Task<RemoteDto> ExportTemplateAsync(System.Guid authId);
}
