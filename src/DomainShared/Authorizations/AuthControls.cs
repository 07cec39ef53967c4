namespace MideMex.MidaLia.Authorizations;

/// <summary>
/// 页面显示的按钮及权限
/// </summary>
public class AuthControl
{
}

/// <summary>
/// 页面视图控件权限
/// </summary>
public class AuthViewControl
{
}
