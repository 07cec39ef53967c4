/*
 * Tree node for a menu that can be granted to roles. Children nest through SubAuthMenus, so a
 * single root object carries its whole subtree.
 */
using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.BusinessMenus;
using MideMex.MidaLia.SystemDictionaries.BusinessMenus;

namespace MideMex.MidaLia.BusinessOperations.AuthMenus;

/// <summary>
/// 可以被授权给角色的菜单项
/// </summary>
public class AuthMenusDto : EntityDto<Guid>
{
    // 菜单标题
    public string Title { get; set; }
    // 业务菜单类型
    public BusinessMenuType BusinessMenuType { get; set; }

    /// <summary>
    /// Nullable, so an item can be built with no parent menu Id.
    /// </summary>
    public Guid? ParentMenuId { get; set; }

    /// <summary>
    /// 访问地址
    /// </summary>
    public string? Url { get; set; }
    /// <summary>
    /// 菜单图标
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// 关联菜单项的Key(关联业务页面Id，或业务报表Id等)
    /// </summary>
    public Guid? AssociateKey { get; set; }

    /// <summary>
    /// 菜单项排序
    /// </summary>
    public int SortNo { get; set; }

    /// <summary>
    /// Child items of the same shape, starting empty; the type itself puts no limit on nesting
    /// depth.
    /// </summary>
    public List<AuthMenusDto> SubAuthMenus { get; set; } = [];

    // 第一级菜单是否作为菜单入口
    public bool IsMainMenu { get; set; }

    // 菜单项下选项(暂时只用于自定义菜单，且自定义菜单只有两级，这里限定也只有自定义菜单可以使用。)
    public List<AuthMenuItem>? AuthMenuItems { get; set; }

    /// <summary>
    /// Parameters attached to the menu, starting as an empty list.
    /// </summary>
    public List<MenuParameterDto> MenuParameters { get; set; } = [];
}
