namespace MideMex.MidaLia.SystemDictionaries.BusinessMenus;

/// <summary>
/// 业务菜单类型
/// </summary>
public enum BusinessMenuType
{
}

/// <summary>
/// 菜单参数类型
/// </summary>
public enum MenuParameterType
{
}
