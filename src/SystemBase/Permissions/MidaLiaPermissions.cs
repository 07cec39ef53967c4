/*
 * Holds the permission group name MidaLia as a compile-time string constant.
 */
using Volo.Abp.Reflection;

namespace MideMex.MidaLia.SystemBase.Permissions
{
    public static class MidaLiaPermissions
    {
        public const string GroupName = "MidaLia";
    }
}
