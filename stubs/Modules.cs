// Stand-ins for the unserved ABP application-contracts modules that MidaLiaApplicationContractsModule
// depends on: empty modules, each in the namespace the module file imports.
using Volo.Abp.Modularity;

namespace Volo.Abp.Account
{
    public class AbpAccountApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Identity
{
    public class AbpIdentityApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.PermissionManagement
{
    public class AbpPermissionManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.SettingManagement
{
    public class AbpSettingManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.TenantManagement
{
    public class AbpTenantManagementApplicationContractsModule : AbpModule
    {
    }
}
