/*
 * Authorization option listed under a menu item, identified by an inherited Id.
 */
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessOperations.AuthMenus;
/// <summary>
/// 菜单项下自定义的授权选项
/// </summary>
public  class AuthMenuItem : EntityDto<Guid>
{
    public string AuthorizationDefinitionTitle { get; set; }
}
