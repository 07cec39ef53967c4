/*
 * Starts the contracts module through the ABP application factory and checks the module graph it
 * loads and the permission group that its registered provider defines.
 */
using Microsoft.Extensions.DependencyInjection;
using MideMex.MidaLia;
using MideMex.MidaLia.SystemBase.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Identity;

namespace MideMex.MidaLia.Application.Contracts.Tests;

public class ModuleTests
{
    [Fact]
    public void Module_starts_with_its_dependencies_and_starts_again()
    {
        // There are two starts in a row, and each is disposed before the next, so a start cannot
        // rest on state left by an earlier one.
        for (var start = 0; start < 2; start++)
        {
            using var app = AbpApplicationFactory.Create<MidaLiaApplicationContractsModule>();
            app.Initialize();

            var modules = app.Modules.Select(m => m.Type).ToList();
            Assert.Contains(typeof(MidaLiaApplicationContractsModule), modules);
            Assert.Contains(typeof(MidaLiaDomainSharedModule), modules);
            Assert.Contains(typeof(AbpIdentityApplicationContractsModule), modules);
            // The count covers the whole dependency graph, so adding or dropping a module
            // dependency changes it.
            Assert.Equal(8, modules.Count);
        }
    }

    [Fact]
    public void Registered_permission_provider_defines_the_MidaLia_group()
    {
        using var app = AbpApplicationFactory.Create<MidaLiaApplicationContractsModule>();
        app.Initialize();
        var context = new PermissionDefinitionContext();

        // The provider comes from the container, which shows it is registered, and it defines into
        // a fresh context.
        app.ServiceProvider.GetRequiredService<MidaLiaPermissionDefinitionProvider>().Define(context);

        // The provider must define exactly one group, named by MidaLiaPermissions.GroupName.
        Assert.Equal(MidaLiaPermissions.GroupName, Assert.Single(context.Groups).Name);
    }
}
