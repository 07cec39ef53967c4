using System;
using System.Collections.Generic;

namespace MideMex.MidaLia.BusinessBases.Enclosures;
/// <summary>
/// 附件列表Dto
/// </summary>
public class ListEnclosureDto
{
    /// <summary>
    /// 附件关联Key
    /// </summary>
    public Guid AssociatedKey { get; set; }

    /// <summary>
    /// 附件列表
    /// </summary>
    public List<OutEnclosureDto> Enclosures { get; set; } = new();
}
