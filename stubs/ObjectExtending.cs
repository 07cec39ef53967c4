// Stand-in for the unserved ABP package Volo.Abp.ObjectExtending: only the members this library uses.
using Volo.Abp.Data;

namespace Volo.Abp.ObjectExtending;

/// <summary>
/// Base of the DTOs that accept extra properties.
/// </summary>
public class ExtensibleObject : IHasExtraProperties
{
    public ExtraPropertyDictionary ExtraProperties { get; set; } = [];
}
