/*
 * Declares organization-unit management: moving a unit under a parent, listing, reading, creating,
 * updating and deleting units, and managing user and role members. Users and roles are added in
 * batches as Guid lists but removed one at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Identity;
using MideMex.MidaLia.SystemBase.Users;

namespace MideMex.MidaLia.SystemBase.OrganizationUnits
{
    public interface IOrganizationUnitAppService : IApplicationService
    {
        /// <summary>
        /// 移动组织
        /// </summary>
        Task MoveAsync(Guid id, Guid? parentId);
        /// <summary>
        /// Takes a nullable parentId, the same nullable parent type that MoveAsync accepts.
        /// </summary>
        Task<List<OrganizationUnitDto>> GetListAsync(Guid? parentId);
        Task<OutOrganizationUnitDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        /// <summary>
        /// Create and update share CreateOrUpdateOrganizationUnitDto and return
        /// OutOrganizationUnitDto, the type GetAsync returns, whereas GetListAsync returns
        /// OrganizationUnitDto.
        /// </summary>
        Task<OutOrganizationUnitDto> CreateAsync(CreateOrUpdateOrganizationUnitDto input);
        Task<OutOrganizationUnitDto> UpdateAsync(Guid id, CreateOrUpdateOrganizationUnitDto input);
        /// <summary>
        /// 获取组织下的所有人员
        /// </summary>
        Task<List<UserDto>> GetUsersByOrgId(Guid id);

        /// <summary>
        /// 获取组织下的所有角色
        /// </summary>
        Task<List<IdentityRoleDto>> GetRoleByOrgId(Guid id);

        /// <summary>
        /// 添加人员
        /// </summary>
        Task AddOrgUser(Guid id, List<Guid> userIds);
        Task RemoveOrgUser(Guid id, Guid userId);

        /// <summary>
        /// 添加角色
        /// </summary>
        Task AddOrgRole(Guid id, List<Guid> roleIds);
        Task RemoveOrgRole(Guid id, Guid roleId);
    }
}
