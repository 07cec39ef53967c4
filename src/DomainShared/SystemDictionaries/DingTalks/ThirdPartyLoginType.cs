namespace MideMex.MidaLia.SystemDictionaries.DingTalks;

/// <summary>
/// 第三方登录类型
/// </summary>
public enum ThirdPartyLoginType
{
}
