using System;
using Volo.Abp.Application.Dtos;

namespace MideMex.MidaLia.SystemBase.Documentations;

/// <summary>
/// ISortEntityDto exposes SortNo so that generic sorting code can order documents.
/// </summary>
public class DocumentationDto: EntityDto<Guid>, ISortEntityDto
{
    /// <summary>
    /// 公告标题
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// 摘要
    /// </summary>
    public string? Description { get; set; }
    /// <summary>
    /// 公告内容
    /// </summary>
    public string? Content { get; set; }

    /// <summary>
    /// 图片
    /// </summary>
    public Guid? AttachmentId { get; set; }
    /// <summary>
    /// SortNo has no default beyond 0, so unsorted entries share the value 0.
    /// </summary>
    public int SortNo { get; set; }
}

/// <summary>
/// EntityDto without a key type, so no Id travels with the payload.
/// </summary>
public class CreateOrUpateDocumentationDto : EntityDto,ISortEntityDto
{
    /// <summary>
    /// 公告标题
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// 摘要
    /// </summary>
    public string? Description { get; set; }
    /// <summary>
    /// 公告内容
    /// </summary>
    public string? Content { get; set; }

    /// <summary>
    /// 图片
    /// </summary>
    public Guid? AttachmentId { get; set; }
    public int SortNo { get; set; }
}

/// <summary>
/// QueryText is optional. Null means no text filter.
/// </summary>
public class GetListDocumentationDto: PagedAndSortedResultRequestDto
{
    public string? QueryText { get; set; }
}
