// Stand-in for the unserved ABP package Volo.Abp.Ddd.Application.Contracts (Volo.Abp.Application.Dtos):
// only the DTO bases this library uses.
using Volo.Abp.ObjectExtending;

namespace Volo.Abp.Application.Dtos;

/// <summary>
/// A DTO of an entity, without a key.
/// </summary>
public abstract class EntityDto
{
}

/// <summary>
/// A DTO of an entity with a key.
/// </summary>
public abstract class EntityDto<TKey> : EntityDto
{
    public TKey Id { get; set; } = default!;
}

/// <summary>
/// An entity DTO with creation and modification audit fields.
/// </summary>
public abstract class AuditedEntityDto<TKey> : EntityDto<TKey>
{
    public DateTime CreationTime { get; set; }
    public Guid? CreatorId { get; set; }
    public DateTime? LastModificationTime { get; set; }
    public Guid? LastModifierId { get; set; }
}

/// <summary>
/// An audited entity DTO that also carries the deletion fields.
/// </summary>
public abstract class FullAuditedEntityDto<TKey> : AuditedEntityDto<TKey>
{
    public bool IsDeleted { get; set; }
    public Guid? DeleterId { get; set; }
    public DateTime? DeletionTime { get; set; }
}

/// <summary>
/// An entity DTO without a key that accepts extra properties.
/// </summary>
public abstract class ExtensibleEntityDto : ExtensibleObject
{
}

/// <summary>
/// An entity DTO with a key that accepts extra properties.
/// </summary>
public abstract class ExtensibleEntityDto<TKey> : ExtensibleEntityDto
{
    public TKey Id { get; set; } = default!;
}

/// <summary>
/// An extensible entity DTO without a key, with creation and modification audit fields.
/// </summary>
public abstract class ExtensibleAuditedEntityDto : ExtensibleEntityDto
{
    public DateTime CreationTime { get; set; }
    public Guid? CreatorId { get; set; }
    public DateTime? LastModificationTime { get; set; }
    public Guid? LastModifierId { get; set; }
}

/// <summary>
/// An extensible entity DTO with a key, with creation and modification audit fields.
/// </summary>
public abstract class ExtensibleAuditedEntityDto<TKey> : ExtensibleAuditedEntityDto
{
    public TKey Id { get; set; } = default!;
}

/// <summary>
/// An extensible audited entity DTO that also carries the deletion fields.
/// </summary>
public abstract class ExtensibleFullAuditedEntityDto<TKey> : ExtensibleAuditedEntityDto<TKey>
{
    public bool IsDeleted { get; set; }
    public Guid? DeleterId { get; set; }
    public DateTime? DeletionTime { get; set; }
}

/// <summary>
/// A request for one page of results: skip SkipCount items, then take at most MaxResultCount.
/// </summary>
public class PagedResultRequestDto
{
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; } = 10;
}

/// <summary>
/// A paged request with a sorting expression, such as "Title desc".
/// </summary>
public class PagedAndSortedResultRequestDto : PagedResultRequestDto
{
    public string? Sorting { get; set; }
}

/// <summary>
/// A list of results.
/// </summary>
public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; set; } = [];
}

/// <summary>
/// One page of results with the count of all matching items.
/// </summary>
public class PagedResultDto<T> : ListResultDto<T>
{
    public long TotalCount { get; set; }
}
