// Stand-in for the unserved ABP package Volo.Abp.Authorization (Volo.Abp.Authorization.Permissions):
// the provider base, the context a provider defines into, and the groups it records.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// Defines permission groups into a context. Being a transient dependency, every provider in a
/// module's assembly is registered when the module starts.
/// </summary>
public abstract class PermissionDefinitionProvider : ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);
}

/// <summary>
/// What a provider defines into.
/// </summary>
public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name);
}

/// <summary>
/// A named group of permissions.
/// </summary>
public class PermissionGroupDefinition(string name)
{
    public string Name { get; } = name;
}

/// <summary>
/// Records the groups that providers add to it, in the order they are added.
/// </summary>
public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public List<PermissionGroupDefinition> Groups { get; } = [];

    public PermissionGroupDefinition AddGroup(string name)
    {
        var group = new PermissionGroupDefinition(name);
        Groups.Add(group);
        return group;
    }
}
