namespace MideMex.MidaLia.DataInteractionCenters;

/// <summary>
/// 数据响应解析 或者转换
/// </summary>
public class ExternalDataResponseMap
{
}

/// <summary>
/// 认证类型 （token，cookie，无认证）
/// </summary>
public enum AuthenticationType
{
}

/// <summary>
/// 请求方式
/// </summary>
public enum RequestType
{
}
