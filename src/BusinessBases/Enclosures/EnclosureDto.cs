using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.BusinessBases.Enclosures;

/// <summary>
/// 附件Dto
/// </summary>
public class EnclosureDto : ExtensibleAuditedEntityDto<Guid>
{
    /// <summary>
    /// 值是否为一个文件路径
    /// </summary>
    public bool IsOssField { get; set; } = false;

    /// <summary>
    /// 文件名称
    /// </summary>
    public string EnclosureName { get; set; }

    /// <summary>
    /// 文件类型
    /// </summary>
    public string EnclosureType { get; set; }

    /// <summary>
    /// 文件大小
    /// </summary>
    public int EnclosureSize { get; set; }

    /// <summary>
    /// 文件路径
    /// </summary>
    public string EnclosurePath { get; set; }

    /// <summary>
    /// 小文件路径
    /// </summary>
    public string MinEnclosurePath { get; set; }

    /// <summary>
    /// 关联主键
    /// </summary>
    public Guid AssociatedKey { get; set; }
}
