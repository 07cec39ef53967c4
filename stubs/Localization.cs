// Stand-in for the unserved ABP package Volo.Abp.Localization: a string to be localized later.
namespace Volo.Abp.Localization;

/// <summary>
/// Names a text of a localization resource; it is looked up when it is shown.
/// </summary>
public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType { get; } = resourceType;
    public string Name { get; } = name;

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
