/*
 * Carries user-account data: password changes for the current user or a given user, third-party
 * login binding, user views with standard or full audit fields, a paged list filter and a
 * create-or-update input without an id.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.SystemDictionaries.DingTalks;

namespace MideMex.MidaLia.SystemBase.Users;

public class ChangeCurrentPasswordDto
{
    public required string OldPassword { get; set; }

    public required string NewPassword { get; set; }
}

/// <summary>
/// The target user comes from the inherited Id. Unlike ChangeCurrentPasswordDto, no old password is
/// required.
/// </summary>
public class ChangeUserPasswordDto : EntityDto<Guid>
{
    public required string NewPassword { get; set; }
}

/// <summary>
/// The login binding DTOs derive from the non-generic EntityDto and so carry no Id.
/// </summary>
public class CreateLoginBindDto : EntityDto
{
    public string? LoginProvider { get; set; }

    public string? ProviderKey { get; set; }

    public string? ProviderDisplayName { get; set; }
}

public class LoginBindDto : EntityDto
{
    public Guid UserId { get; set; }

    public ThirdPartyLoginType ThirdPartyLoginType { get; set; }

    public string? AuthCode { get; set; }
}

public class UserDto : ExtensibleAuditedEntityDto<Guid>
{
    public string UserName { get; set; }

    public string Name { get; set; }

    public string Surname { get; set; }

    public string Email { get; set; }

    public bool IsExternal { get; set; }

    public string PhoneNumber { get; set; }

    public bool IsActive { get; set; }
}


/// <summary>
/// Has the same fields as UserDto, but its full-audited base adds deletion fields.
/// </summary>
public class OutUserDto : ExtensibleFullAuditedEntityDto<Guid>
{
    public string UserName { get; set; }

    public string Name { get; set; }

    public string Surname { get; set; }

    public string Email { get; set; }

    public bool IsExternal { get; set; }

    public string PhoneNumber { get; set; }

    public bool IsActive { get; set; }
}

public class GetListUserDto : PagedAndSortedResultRequestDto
{
    public string? Key { get; set; }

    /// <summary>
    /// Non-nullable, so it reads as false when omitted, unlike the nullable Key.
    /// </summary>
    public bool IsActive { get; set; }
}

public class CreateOrUpdateUserDto : ExtensibleObject
{
    public string UserName { get; set; }

    public string Name { get; set; }

    public string Surname { get; set; }

    public string Email { get; set; }

    public bool IsExternal { get; set; }

    public string PhoneNumber { get; set; }

    public bool IsActive { get; set; }
}
