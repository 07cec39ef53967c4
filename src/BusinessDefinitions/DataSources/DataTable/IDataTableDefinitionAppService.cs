/*
 * Contract for table definitions: ABP CRUD, a paged list of tables, and separate checks on table
 * name and table code.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.Conditions;

namespace MideMex.MidaLia.BusinessDefinitions.DataSources.DataTable;

public interface IDataTableDefinitionAppService: ICrudAppService<OutDataTableDefinitionDto,OutListDataTableDefinitionDto,Guid,GetListDataTableDefinitionDto,CreateOrUpdateDataTableDefinitionDto,CreateOrUpdateDataTableDefinitionDto>
{
    /// <summary>
    /// Returns a PagedResultDto, so callers get one page of OutDataTableListDto items plus the
    /// total count.
    /// </summary>
    Task<PagedResultDto<OutDataTableListDto>> GetDataTableListAsync(GetDataTableListPageAndRequestDto input);
    /// <summary>
    /// Each check takes the text to check and a Guid id and returns a bool.
    /// </summary>
    Task<bool> CheckTableName(string tableName, Guid id);
    Task<bool> CheckTableCode(string tableCode, Guid id);
}
