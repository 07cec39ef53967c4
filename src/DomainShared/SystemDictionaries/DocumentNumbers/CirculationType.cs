namespace MideMex.MidaLia.SystemDictionaries.DocumentNumbers;

/// <summary>
/// 流水号循环方式
/// </summary>
public enum CirculationType
{
}
