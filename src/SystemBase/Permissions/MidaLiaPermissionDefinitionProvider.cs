/*
 * ABP calls Define on discovered providers. This one registers only the MidaLia permission group,
 * adding no permissions to it. L wraps a key as a localizable string from MidaLiaResource.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using MideMex.MidaLia.Localization;

namespace MideMex.MidaLia.SystemBase.Permissions;

public class MidaLiaPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        context.AddGroup(MidaLiaPermissions.GroupName);
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<MidaLiaResource>(name);
    }
}
