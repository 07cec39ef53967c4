/*
 * Holds one user's name and id, with one organization unit and one role, each given as a name plus
 * an id.
 */
using System;

namespace MideMex.MidaLia.BusinessBases.SysFunctions;

public class CurrentUserDto
{
    public string UserName { get; set; }
    public Guid UserId { get; set; }
    public string OrganizationUnitName { get; set; }
    public Guid OrganizationUnitId { get; set; }
    public string RoleName { get; set; }
    public Guid RoleId { get; set; }
}
