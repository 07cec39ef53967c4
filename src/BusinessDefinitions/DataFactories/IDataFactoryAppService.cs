/*
 * Contract for data factories: ABP CRUD with one DTO for reads and one for writes, plus preview
 * and submit calls.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.BusinessDefinitions.DataFactories;

public interface IDataFactoryAppService:ICrudAppService<DataFactoryDto,Guid,GetListDataFactoryDto, CreateOrUpdateDataFactoryDto>
{
    /// <summary>
    /// Returns preview rows as a page of DynamicData with a total count.
    /// </summary>
    Task<PagedResultDto<DynamicData>> PreviewDataAsync(PreviewDataDto input);
    /// <summary>
    /// Takes a bare Guid and returns no value.
    /// </summary>
    Task SubmitDataFactoryAsync(Guid input);
}
