// Stand-in for the unserved ABP package Volo.Abp.Ddd.Application.Contracts (Volo.Abp.Application.Services):
// the application service marker and the CRUD service contracts.
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application.Services;

/// <summary>
/// Marks an application service.
/// </summary>
public interface IApplicationService
{
}

/// <summary>
/// CRUD service: get one, get a page, create, update and delete, keyed by TKey.
/// </summary>
public interface ICrudAppService<TGetOutputDto, TGetListOutputDto, in TKey, in TGetListInput, in TCreateInput, in TUpdateInput>
    : IApplicationService
{
    Task<TGetOutputDto> GetAsync(TKey id);
    Task<PagedResultDto<TGetListOutputDto>> GetListAsync(TGetListInput input);
    Task<TGetOutputDto> CreateAsync(TCreateInput input);
    Task<TGetOutputDto> UpdateAsync(TKey id, TUpdateInput input);
    Task DeleteAsync(TKey id);
}

/// <summary>
/// CRUD service with one DTO for output and one for both create and update.
/// </summary>
public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateInput>
    : ICrudAppService<TEntityDto, TEntityDto, TKey, TGetListInput, TCreateInput, TCreateInput>
{
}
