using Volo.Abp.Application.Dtos;
using MideMex.MidaLia.BusinessDefinitions.ApplicationModules;
using MideMex.MidaLia.Operators;

namespace MideMex.MidaLia.BusinessDefinitions.UserPortals;

/// <summary>
/// 静态查询界面Dto
/// </summary>
public class UserPortalDto: FullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 标题
    /// </summary>
    public required string Title { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string? Describe { get; set; }

    // 选择该自主报表挂接的业务
    public SysOperator Owner { get; set; } = new();
}
