/*
 * Declares the contract for saving and querying dynamic business pages and views. Save methods
 * return nothing, while query methods return a page, a view, popup-window rows or dropdown
 * strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.BusinessOperations.BusinessDatas
{
    public interface IBusinessDataAppService: IApplicationService
    {
        Task SavePage(BusinessDataDto input);
        Task SaveView(ViewDataDto input);
        Task<ViewDataDto> QueryViewData(GetListViewDataDto input);
        Task<BusinessDataDto> QueryPageData(GetPageDataDto input);
        Task<List<DynamicData>> QueryOpenWindowsData(GetListOpenWindowsDataDto input);
        Task<List<string>> QueryDropDownData(GetListDropDownDataDto input);
    }
}
