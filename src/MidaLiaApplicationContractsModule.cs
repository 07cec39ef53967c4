/*
 * Defines the application-contracts ABP module: its DependsOn list brings in the domain-shared
 * module and the ABP feature, setting, identity, account, tenant and permission contract modules.
 * In PreConfigureServices it calls MidaLiaDtoExtensions.Configure, which uses a static
 * OneTimeRunner so its body runs at most once per process.
 */
using Volo.Abp.Account;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Identity;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.SettingManagement;
using Volo.Abp.Threading;
using Volo.Abp.TenantManagement;

namespace MideMex.MidaLia;

[DependsOn(
    typeof(MidaLiaDomainSharedModule),
    typeof(AbpFeatureManagementApplicationContractsModule),
    typeof(AbpSettingManagementApplicationContractsModule),
    typeof(AbpIdentityApplicationContractsModule),
    typeof(AbpAccountApplicationContractsModule),
    typeof(AbpTenantManagementApplicationContractsModule),
    typeof(AbpPermissionManagementApplicationContractsModule)
   )]
public class MidaLiaApplicationContractsModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // PreConfigureServices runs for every module before any ConfigureServices, so extension
        // setup done here is in place for them.
        MidaLiaDtoExtensions.Configure();
    }
}

public static class MidaLiaDtoExtensions
{
    /// <summary>
    /// Static, so it is shared across all calls and repeated Configure calls skip the body.
    /// </summary>
    private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

    public static void Configure()
    {
        OneTimeRunner.Run(() =>
        {
        });
    }
}
