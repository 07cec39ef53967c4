/*
 * Contract for page definitions: standard ABP CRUD, plus reads of page structure and view
 * structure and a list of MesPageDto.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDefinitions.PageDefinitions.Pages.Mes;
using MideMex.MidaLia.BusinessOperations.BusinessDatas;

namespace MideMex.MidaLia.BusinessDefinitions.PageDefinitions.Pages;

/// <summary>
/// Single reads return OutPageDefinitionDto and list reads return PageDefinitionDto; create and
/// update share CreatePageDefinition input, CreateOrUpdatePageDefinitionDto.
/// </summary>
public interface IPageDefinitionAppService: ICrudAppService<OutPageDefinitionDto, PageDefinitionDto, Guid
    , GetListPageDefinitionDto, CreateOrUpdatePageDefinitionDto, CreateOrUpdatePageDefinitionDto>
{
    /// <summary>
    /// 获取页面构造
    /// </summary>
    /// <param name="pageId"></param>
    /// <returns></returns>
    Task<List<ViewStructDto>> GetPageStruct(Guid pageId);
    /// <summary>
    /// 查看视图构造
    /// </summary>
    /// <param name="viewId"></param>
    /// <returns></returns>
    Task<ViewStructDto> GetViewStruct(Guid viewId);
    /// <summary>
    /// Takes no argument and returns a list of MesPageDto from the Mes namespace.
    /// </summary>
    Task<List<MesPageDto>> GetMesPage();
}
