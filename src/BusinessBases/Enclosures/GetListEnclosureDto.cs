using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessBases.Enclosures;
/// <summary>
/// 获取附件请求参数
/// </summary>
public class GetListEnclosureDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// 关联的guid
    /// </summary>
    public Guid AssociatedKey { get; set; }
}
