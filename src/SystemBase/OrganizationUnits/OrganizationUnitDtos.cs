/*
 * Holds organization-unit views, a paged list filter on parent and display name, and a
 * create-or-update input without an id; the views differ in their audit base.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;

namespace MideMex.MidaLia.SystemBase.OrganizationUnits;

public class OrganizationUnitDto : ExtensibleAuditedEntityDto<Guid>
{
    /// <summary>
    /// 上级ID
    /// </summary>
    public virtual Guid? ParentId { get; set; }

    /// <summary>
    /// 编号
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string DisplayName { get; set; }
}

/// <summary>
/// The full-audited base adds deletion fields. ParentId has an internal setter, so code outside
/// this assembly cannot set it.
/// </summary>
public class OutOrganizationUnitDto : ExtensibleFullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 上级ID
    /// </summary>
    public virtual Guid? ParentId { get; internal set; }

    /// <summary>
    /// 编号
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string DisplayName { get; set; }
}

public class GetListOrganizationUnitDto : PagedAndSortedResultRequestDto
{
    public Guid? ParentId { get; set; }

    public string DisplayName { get; set; }
}

public class CreateOrUpdateOrganizationUnitDto : ExtensibleObject
{
    public Guid? ParentId { get; set; }

    public string DisplayName { get; set; }
}
public class OrganizationUnitRoleDto
{
}
