namespace MideMex.MidaLia.SystemDictionaries.Authorizations;

/// <summary>
/// 授权类型
/// </summary>
public enum AuthorizationType
{
}

/// <summary>
/// 授权范围类型
/// </summary>
public enum AuthorizationScopeType
{
}

/// <summary>
/// 权限控制类型
/// </summary>
public enum AuthorizationControlType
{
}
