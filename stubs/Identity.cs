// Stand-in for the unserved ABP package Volo.Abp.Identity.Application.Contracts: the two DTOs this
// library names, with no member since none is named.
namespace Volo.Abp.Identity;

/// <summary>
/// A user as the identity module returns it.
/// </summary>
public class IdentityUserDto
{
}

/// <summary>
/// A role as the identity module returns it.
/// </summary>
public class IdentityRoleDto
{
}
