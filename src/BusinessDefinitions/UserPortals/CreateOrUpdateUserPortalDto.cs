/*
 * Carries the fields a client sends to create or edit a user portal: a required title, an optional
 * description and an owner operator.
 */
using Volo.Abp.ObjectExtending;
using MideMex.MidaLia.Operators;

namespace MideMex.MidaLia.BusinessDefinitions.UserPortals;

public class CreateOrUpdateUserPortalDto : ExtensibleObject
{
    /// <summary>
    /// 标题
    /// </summary>
    public required  string Title { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string? Describe { get; set; }

    // 选择该自主报表挂接的业务
    public SysOperator Owner { get; set; } = new();
}
