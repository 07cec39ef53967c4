namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions.DataTransmissions;

/// <summary>
/// 映射方式
/// </summary>
public enum MapType
{
}
