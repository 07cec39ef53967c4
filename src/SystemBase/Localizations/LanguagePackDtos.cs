using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.SystemBase.Localizations;

public class LanguagePackDto : EntityDto<Guid>
{
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// 语言
    /// </summary>
    public string Language { get; set; }

    /// <summary>
    /// 文化简写
    /// </summary>
    public string Culture { get; set; }

    /// <summary>
    /// 启用状态 默认false
    /// </summary>
    public bool IsEnable { get; set; }
}

/// <summary>
/// All members are required, including IsEnable, so callers must state the enable flag explicitly
/// despite its false default.
/// </summary>
public class CreateOrUpdateLanguagePackDto
{
    /// <summary>
    /// 标题
    /// </summary>
    public required string Title { get; set; }

    /// <summary>
    /// 语言
    /// </summary>
    public required string Language { get; set; }

    /// <summary>
    /// 文化简写
    /// </summary>
    public required string Culture { get; set; }

    /// <summary>
    /// 启用状态 默认false
    /// </summary>
    public required bool IsEnable { get; set; }
}

public class LanguageTextDto : EntityDto<Guid>
{
    /// <summary>
    /// 语言包Id
    /// </summary>
    public Guid LanguagePackId { get; set; }

    /// <summary>
    /// 键
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    /// 值
    /// </summary>
    public string Value { get; set; }
}

/// <summary>
/// Required members ensure every text entry names its pack, key and value on create and update.
/// </summary>
public class CreateUpdateLanguageTextDto
{
    /// <summary>
    /// 语言包Id
    /// </summary>
    public required Guid LanguagePackId { get; set; }

    /// <summary>
    /// 键
    /// </summary>
    public required string Key { get; set; }

    /// <summary>
    /// 值
    /// </summary>
    public required string Value { get; set; }
}

public class LanguageTextPagedRequestDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Both filters are optional. Null leaves that criterion unset.
    /// </summary>
    public Guid? LanguagePackId { get; set; }

    public string? Key { get; set; }
}
