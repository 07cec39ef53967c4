// Stand-in for the unserved ABP package Volo.Abp.Data: only the members this library uses.
namespace Volo.Abp.Data;

/// <summary>
/// Extra properties of an object, keyed by property name.
/// </summary>
public class ExtraPropertyDictionary : Dictionary<string, object?>
{
}

/// <summary>
/// An object that carries extra properties beside its declared ones.
/// </summary>
public interface IHasExtraProperties
{
    ExtraPropertyDictionary ExtraProperties { get; }
}
