/*
 * Query for authorizable menus by title within one application module.
 */
namespace MideMex.MidaLia.BusinessOperations.AuthMenus;

public class GetListAuthMenu
{
    public string Title { get; set; }

    public Guid AppModuleId { get; set; }
}
